/*
 * Loads rows from caret-separated text files in one folder into the database. Each character of a
 * flag string turns one group of files on when it is "S". Either constructor prepares the data
 * store; execute runs the import on the calling thread, and executeSubmit runs a fresh instance on
 * the thread pool. Both go through initialize and then executePrivate. Early passes build
 * in-memory lists that pair each number read from a file with the key created here, and later
 * passes resolve references through those lists, so the pass order matters. Subroutines S111 to
 * S251 read and write instance fields, and cleanup commits and ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Every working value is a private field rather than a local, so a subroutine sees whatever the
/// pass that called it last assigned. Before calling S121, S131, S141, S151 or S251, the calling
/// pass sets the fields that subroutine reads. Any field it does not set keeps the value left by an
/// earlier row or an earlier pass, so adding a new caller means setting every input explicitly.
/// </summary>
public class atorlelinprocedimento : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context, loads the data stores and marks the instance as
   /// main, which later makes cleanup close the connections it opened.
   /// </summary>
   public atorlelinprocedimento( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Used when another program calls this one: the caller's context is shared and IsMain stays
   /// false, so cleanup commits but leaves the connections open for the caller to keep using.
   /// </summary>
   public atorlelinprocedimento( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs the whole import on the calling thread. aP0 is trimmed and joined directly to each file
   /// name, so it has to end with a path separator. aP1 is handed to every file open as the
   /// encoding. aP2 holds one flag per file group, positions 1 to 10, and only "S" selects a group.
   /// Example: "SNNNNNNNNS" runs autores.txt and the three kardex files and skips everything else.
   /// </summary>
   public void execute( string aP0_EndPastaArquivos ,
                        string aP1_ValEncoding ,
                        string aP2_IndTabelasImportar )
   {
      this.AV190EndPastaArquivos = aP0_EndPastaArquivos;
      this.AV440ValEncoding = aP1_ValEncoding;
      this.AV229IndTabelasImportar = aP2_IndTabelasImportar;
      // initialize has to come before executePrivate, because it allocates the text arrays, the
      // relation lists and pr_default; none of these exist right after construction.
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Asynchronous variant. A new instance with its own context receives copies of the three
   /// arguments and the submitter's configuration. It is initialized here on the calling thread and
   /// then runs on a thread-pool thread, so this call returns before any file is read.
   /// </summary>
   public void executeSubmit( string aP0_EndPastaArquivos ,
                              string aP1_ValEncoding ,
                              string aP2_IndTabelasImportar )
   {
      atorlelinprocedimento objatorlelinprocedimento;
      objatorlelinprocedimento = new atorlelinprocedimento();
      objatorlelinprocedimento.AV190EndPastaArquivos = aP0_EndPastaArquivos;
      objatorlelinprocedimento.AV440ValEncoding = aP1_ValEncoding;
      objatorlelinprocedimento.AV229IndTabelasImportar = aP2_IndTabelasImportar;
      objatorlelinprocedimento.context.SetSubmitInitialConfig(context);
      objatorlelinprocedimento.initialize();
      // The queued state is the new instance, so executePrivateCatch runs executePrivate on that
      // object and not on this one; this instance only supplies the callback.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objatorlelinprocedimento));
   }

   /// <summary>
   /// Any exception from the background run is caught here and only written to the event log under
   /// "Design". Nothing reaches the submitter, and the run simply stops at the point where it
   /// failed, without going through cleanup.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((atorlelinprocedimento)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   /// <summary>
   /// Runs the enabled passes in a fixed order: autores, assunto, colecao, editora, idioma,
   /// local_de_publicacao, material, ocorrencias, exemplar and the kardex files. The ocorrencias
   /// pass reads the lists filled by the autores, assunto, local_de_publicacao and editora passes.
   /// The last two kardex files read the list filled by kardex.txt. A run that turns an early pass
   /// off leaves its list empty for every later pass.
   /// </summary>
   void executePrivate( )
   {
      // Gx_time is filled in initialize, so this first message carries the time at which the
      // instance was prepared.
      GX_msglist.addItem( "entrei na procedure as "+Gx_time );
      // Only autores.txt is checked for existence, and the check runs whatever the flags say. A
      // missing file sets AV377TemErro to "S", posts the message and ends the run through cleanup,
      // which still commits. The other files are opened later without this check.
      AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "autores.txt");
      AV16Arquivo.Source = AV189EndArquivo;
      if ( ! AV16Arquivo.Exists() )
      {
         AV377TemErro = "S";
         GX_msglist.addItem("Processamento não executado pois o arquivo autores.txt não encontrado: "+StringUtil.Trim( AV189EndArquivo));
         cleanup();
         if (true) return;
      }
      AV77DataNula = DateTime.MinValue;
      /* Execute user subroutine: 'VALIDARELACIONADOR' */
      S161 ();
      // A subroutine that leaves returnInSub true makes the run stop here through cleanup. The
      // same test follows every subroutine call below.
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      // S161 and S191 seed fixed lookup rows before any file is read. Each inserts only codes that
      // are not yet stored, so running the import twice does not add them again.
      S191 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      // Position 1 of the flag string enables autores.txt. Each row gives a source number, an
      // identification, a numbering, two date columns, notes and a type digit. The row becomes one
      // authority record plus optional subfield rows, and its source number is paired with the new
      // key in AV368SdtRolRelacionamentoAutores.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 1, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "autores.txt");
         // Every pass opens its file the same way, with AV440ValEncoding as the encoding. dfrnext
         // returns 0 while another record is available, and each pass closes its file after the
         // loop.
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // Up to 2000 characters of the record go into AV441ValLinha; the return code is stored
            // in AV338Ret.
            GXt_int1 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int1;
            // pgsp060 is given the line and "^" and fills AV446VetTextos, which the code then
            // reads by position starting at 0. AV377TemErro and Gx_msg come back from the same
            // call and are overwritten on every row.
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            // NumberUtil.Val reads the text with "." as decimal separator, and the cast keeps the
            // integer part, so "57" and "57.0" both give 57.
            AV22AtdNroOrigem = (int)(NumberUtil.Val( AV446VetTextos[0], "."));
            AV18AtdDesIdentificacao = StringUtil.Trim( AV446VetTextos[1]);
            AV295NumeracaoAutoridade = StringUtil.Trim( AV446VetTextos[2]);
            // The date comes from column 4 and falls back to column 3 when column 4 is blank. For
            // type "3" rows, column 3 is also used as the event place further down.
            AV76DataAutoridade = StringUtil.Trim( AV446VetTextos[4]);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV76DataAutoridade)) )
            {
               AV76DataAutoridade = StringUtil.Trim( AV446VetTextos[3]);
            }
            AV270NotasAutoridade = StringUtil.Trim( AV446VetTextos[5]);
            // The type digit in column 6 chooses the field code and the sequence: "1" gives
            // 100/24, "2" gives 110/25, "3" gives 111/26 and "4" gives 130/27. Anything else,
            // blank included, falls back to 100/24 like "1".
            if ( StringUtil.StrCmp(AV446VetTextos[6], "1") == 0 )
            {
               AV17AtdCodCampo = "100";
               AV89DicNroSequencia = 24;
            }
            else
            {
               if ( StringUtil.StrCmp(AV446VetTextos[6], "2") == 0 )
               {
                  AV17AtdCodCampo = "110";
                  AV89DicNroSequencia = 25;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV446VetTextos[6], "3") == 0 )
                  {
                     AV17AtdCodCampo = "111";
                     AV89DicNroSequencia = 26;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV446VetTextos[6], "4") == 0 )
                     {
                        AV17AtdCodCampo = "130";
                        AV89DicNroSequencia = 27;
                     }
                     else
                     {
                        AV17AtdCodCampo = "100";
                        AV89DicNroSequencia = 24;
                     }
                  }
               }
            }
            // Cleared on every row, so a place from an earlier "111" row cannot carry over into a
            // later row of another type.
            AV472LocalEventoAutoridade = "";
            if ( StringUtil.StrCmp(AV17AtdCodCampo, "111") == 0 )
            {
               AV472LocalEventoAutoridade = StringUtil.Trim( AV446VetTextos[3]);
            }
            // Code 110 folds the numbering into the identification; for example, "Name" and "12"
            // become "Name - 12". The numbering is then not written again as a subfield, because
            // the next test excludes 110.
            if ( StringUtil.StrCmp(AV17AtdCodCampo, "110") == 0 )
            {
               AV18AtdDesIdentificacao = StringUtil.Trim( AV18AtdDesIdentificacao)+" - "+StringUtil.Trim( AV295NumeracaoAutoridade);
            }
            // trataimportacaoautoridade receives the field code and the identification and returns
            // the key in AV19AtdNro. That key drives the subfield writes that follow and the list
            // pairing.
            new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
            // A fresh object per row holds the pair of source number and new key. The ocorrencias
            // pass later scans this list for fields 100, 110, 111, 130, 700, 710, 711 and 730.
            AV359SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
            AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV22AtdNroOrigem;
            AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV19AtdNro;
            AV368SdtRolRelacionamentoAutores.Add(AV359SdtItemRelacionamentoAutores, 0);
            // The numbering is written as its own subfield only for codes 100 and 111: subfield 2
            // for 100 and subfield 4 for 111. Each pmap049 write uses the row's key, the sequence
            // chosen above and the subfield chosen here.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295NumeracaoAutoridade)) && ( StringUtil.StrCmp(AV17AtdCodCampo, "130") != 0 ) && ( StringUtil.StrCmp(AV17AtdCodCampo, "110") != 0 ) )
            {
               AV91DisNroSequenciaSubcampo = 2;
               if ( StringUtil.StrCmp(AV17AtdCodCampo, "111") == 0 )
               {
                  AV91DisNroSequenciaSubcampo = 4;
               }
               AV73CvdValConteudo = AV295NumeracaoAutoridade;
               // The GXt temporaries carry the fixed arguments "INS", 1 and 1 because pmap049
               // takes every parameter by ref. They are reloaded before each call, since a ref
               // argument can come back changed.
               GXt_char2 = "INS";
               GXt_int1 = 1;
               GXt_int3 = 1;
               new pmap049(context ).execute( ref  GXt_char2, ref  AV19AtdNro, ref  AV89DicNroSequencia, ref  GXt_int1, ref  AV91DisNroSequenciaSubcampo, ref  GXt_int3, ref  AV73CvdValConteudo) ;
            }
            // The event place is set only for code 111 and is written as subfield 2.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV472LocalEventoAutoridade)) )
            {
               AV91DisNroSequenciaSubcampo = 2;
               AV73CvdValConteudo = AV472LocalEventoAutoridade;
               GXt_char2 = "INS";
               GXt_int3 = 1;
               GXt_int1 = 1;
               new pmap049(context ).execute( ref  GXt_char2, ref  AV19AtdNro, ref  AV89DicNroSequencia, ref  GXt_int3, ref  AV91DisNroSequenciaSubcampo, ref  GXt_int1, ref  AV73CvdValConteudo) ;
            }
            // The date subfield depends on the code: 4 for 100 and 110, 3 for 111, 2 for 130.
            // Example: a "4" row with a date lands in subfield 2 under sequence 27.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76DataAutoridade)) )
            {
               AV91DisNroSequenciaSubcampo = 4;
               if ( StringUtil.StrCmp(AV17AtdCodCampo, "111") == 0 )
               {
                  AV91DisNroSequenciaSubcampo = 3;
               }
               if ( StringUtil.StrCmp(AV17AtdCodCampo, "130") == 0 )
               {
                  AV91DisNroSequenciaSubcampo = 2;
               }
               AV73CvdValConteudo = AV76DataAutoridade;
               GXt_char2 = "INS";
               GXt_int3 = 1;
               GXt_int1 = 1;
               new pmap049(context ).execute( ref  GXt_char2, ref  AV19AtdNro, ref  AV89DicNroSequencia, ref  GXt_int3, ref  AV91DisNroSequenciaSubcampo, ref  GXt_int1, ref  AV73CvdValConteudo) ;
            }
            // The notes subfield depends on the code: 7 for 100 and 110, 6 for 111, 4 for 130.
            // Blank notes are not written.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270NotasAutoridade)) )
            {
               AV91DisNroSequenciaSubcampo = 7;
               if ( StringUtil.StrCmp(AV17AtdCodCampo, "111") == 0 )
               {
                  AV91DisNroSequenciaSubcampo = 6;
               }
               if ( StringUtil.StrCmp(AV17AtdCodCampo, "130") == 0 )
               {
                  AV91DisNroSequenciaSubcampo = 4;
               }
               AV73CvdValConteudo = AV270NotasAutoridade;
               GXt_char2 = "INS";
               GXt_int3 = 1;
               GXt_int1 = 1;
               new pmap049(context ).execute( ref  GXt_char2, ref  AV19AtdNro, ref  AV89DicNroSequencia, ref  GXt_int3, ref  AV91DisNroSequenciaSubcampo, ref  GXt_int1, ref  AV73CvdValConteudo) ;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 2 enables assunto.txt. Every row is stored under field code 150, with the
      // identification taken from column 13. The source number in column 0 is paired with the
      // returned key in AV367SdtRolRelacionamentoAssuntos, which the ocorrencias pass reads for
      // fields 600 to 651.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 2, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "assunto.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV17AtdCodCampo = "150";
            AV22AtdNroOrigem = (int)(NumberUtil.Val( AV446VetTextos[0], "."));
            AV18AtdDesIdentificacao = StringUtil.Trim( AV446VetTextos[13]);
            new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
            AV358SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
            AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV22AtdNroOrigem;
            AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV19AtdNro;
            AV367SdtRolRelacionamentoAssuntos.Add(AV358SdtItemRelacionamentoAssuntos, 0);
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 3 enables colecao.txt. The configuration value is fetched once before the loop
      // and reused by S111 for every type it creates. Each row supplies a code from column 0 and a
      // description cut to its first 50 characters.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 3, 1), "S") == 0 )
      {
         new retornaconfiguracaoconfetqlom(context ).execute( out  AV398TidValConfigEtqLombada) ;
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "colecao.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV381TidCod = StringUtil.Trim( AV446VetTextos[0]);
            AV392TidDes = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[1]), 1, 50);
            /* Execute user subroutine: 'TratarColecao' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 4 enables editora.txt. Each column is trimmed and cut to a fixed width before
      // S171 runs: address 40, district 15, city 35, state 2, postal code 10, phone 14, e-mail and
      // URL 50. Full and short names keep their length, and columns 8, 10 and 12 are not read.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 4, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "editora.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV188EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            AV182EdiNomCompleto = StringUtil.Trim( AV446VetTextos[1]);
            AV179EdiNomAbre = StringUtil.Trim( AV446VetTextos[2]);
            AV473EdiDesEndereco = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[3]), 1, 40);
            AV474EdiNomBairro = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[4]), 1, 15);
            AV181EdiNomCida = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[5]), 1, 35);
            AV176EdiCodUF = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[6]), 1, 2);
            AV186EdiNroCEP = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[7]), 1, 10);
            AV187EdiNroFone = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[9]), 1, 14);
            AV475EdiCodEMail = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[11]), 1, 50);
            AV178EdiDesURL = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[13]), 1, 50);
            /* Execute user subroutine: 'TratarEditora' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 5 enables idioma.txt, with a code of up to 3 characters and a description of up
      // to 30. S181 adds the pair only when the code is not already stored.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 5, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "idioma.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV208IdiCod = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[0]), 1, 3);
            AV210IdiDes = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[1]), 1, 30);
            /* Execute user subroutine: 'TratarIdioma' */
            S181 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 6 enables local_de_publicacao.txt. The place name, cut to 30 characters, goes to
      // trataimportacaolocalpublicacao. The returned key is paired with the source number from
      // column 0 in AV371SdtRolRelacionamentoLocalPublicacao for ocorrencias field 260 subfield a.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 6, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "local_de_publicacao.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV262LpuCodOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            AV264LpuNom = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[1]), 1, 30);
            new trataimportacaolocalpublicacao(context ).execute(  AV264LpuNom, out  AV260LpuCod) ;
            AV364SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
            AV364SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede = AV262LpuCodOrigem;
            AV364SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara = AV260LpuCod;
            AV371SdtRolRelacionamentoLocalPublicacao.Add(AV364SdtRelacionamentoLocalPublicacao, 0);
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 7 enables material.txt: one document header per row through S121, keyed by the
      // number in column 0.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 7, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "material.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV127DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            // The insertion date is the first 10 characters of column 2, or of column 4 when
            // column 2 is blank. Hyphens are dropped before pgsp220 converts the text, so a value
            // shaped YYYY-MM-DD arrives as YYYYMMDD. With both columns blank, the date stays
            // DateTime.MinValue.
            AV78DatChar10 = StringUtil.Substring( AV446VetTextos[2], 1, 10);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV78DatChar10)) )
            {
               AV78DatChar10 = StringUtil.Substring( AV446VetTextos[4], 1, 10);
            }
            AV105DocDatInse = DateTime.MinValue;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78DatChar10)) )
            {
               AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
               new pgsp220(context ).execute(  AV78DatChar10, out  AV105DocDatInse) ;
            }
            // The type code and the periodical number are cleared because S121 writes both, and
            // they would otherwise keep values from an earlier pass. The language code is cleared
            // as well.
            AV381TidCod = "";
            AV310PerNro = 0;
            AV208IdiCod = "";
            /* Execute user subroutine: 'GRAVARAUTORIDADEDOCUMENTO' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 8 enables ocorrencias.txt, where each row is one field value of an existing
      // document: number, field, occurrence, subfield code and value. The field and subfield
      // select one branch below. That branch either fills the write arguments for the common write
      // after the chain, or handles the value itself and turns the write off.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 8, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "ocorrencias.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         AV275NroDocumentoAnterior = 0;
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV127DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            // Field and occurrence are read as short numbers. The occurrence becomes the
            // repetition number of most writes below.
            AV273NroCampo = (short)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[1]), "."));
            AV285NroOcorrencia = (short)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[2]), "."));
            AV63CodSubcampo = StringUtil.Trim( AV446VetTextos[3]);
            AV442ValOcorrencia = StringUtil.Trim( AV446VetTextos[4]);
            // Both flags restart at "N" on every row. A row that matches no branch keeps
            // AV218IndCampoIdentificado at "N" and is reported after the chain. Only branches that
            // set AV219IndDeveGravar to "S" reach the common write.
            AV218IndCampoIdentificado = "N";
            AV219IndDeveGravar = "N";
            // Item, article and indicator are reset so that every write of this pass addresses the
            // document itself; pmap003 and pmap001 take them by ref.
            AV47CedNroItem = 0;
            AV46CedNroArtigo = 0;
            AV50CedValIndi = "";
            // The tests compare the upper-cased subfield code, so "a" and "A" match alike, and no
            // two tests accept the same field and subfield, so at most one branch applies per row.
            // This branch shows the common shape: a sequence number, the occurrence as repetition,
            // a subfield number, grouping and repetition 1, the raw value, an empty entity code
            // and entity type "NU".
            if ( ( AV273NroCampo == 20 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 7;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 22 subfield a uses the same shape under sequence 8.
            if ( ( AV273NroCampo == 22 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 8;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 30 subfield a is written twice. The pmap003/pmap001 pair right here uses
            // sequence 180 with subfield 1. Because AV219IndDeveGravar is "S", the common write
            // after the chain repeats the value under sequence 41.
            if ( ( AV273NroCampo == 30 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 41;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
               // Inside this pair the sequence 180 travels through the GXt temporaries, so
               // AV89DicNroSequencia still holds 41 for the later common write.
               GXt_char2 = "UPD";
               GXt_int3 = 180;
               new pmap003(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  GXt_int3, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
               GXt_char4 = "INS";
               GXt_int1 = 180;
               new pmap001(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  GXt_int1, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            }
            // Subfields b, c and e of field 30 go to sequence 180 as subfields 2, 3 and 4.
            // Subfields c and e also keep a trimmed copy of the value in AV389TidCodOriginal.
            if ( ( AV273NroCampo == 30 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 180;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 30 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "C") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 180;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 3;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV389TidCodOriginal = StringUtil.Trim( AV442ValOcorrencia);
               AV355ScdTipEnti = "NU";
            }
            // Subfield d carries a document type code. The first 3 characters, or "???" when they
            // are blank, are written onto the document by S201, and nothing reaches the common
            // write.
            if ( ( AV273NroCampo == 30 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "D") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "N";
               AV381TidCod = StringUtil.Substring( AV442ValOcorrencia, 1, 3);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV381TidCod)) )
               {
                  AV381TidCod = "???";
               }
               /* Execute user subroutine: 'VALIDATIPODOCTOVALIDO' */
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            if ( ( AV273NroCampo == 30 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "E") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 180;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 4;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV389TidCodOriginal = StringUtil.Trim( AV442ValOcorrencia);
               AV355ScdTipEnti = "NU";
            }
            // For field 41 subfield a, the first 3 characters are a language code. It is stored as
            // the entity code with type "ID" and an empty value. S211 also sets that language on
            // the document before the common write adds the field row.
            if ( ( AV273NroCampo == 41 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV208IdiCod = StringUtil.Substring( AV442ValOcorrencia, 1, 3);
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 21;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV351ScdCodEnti = AV208IdiCod;
               AV355ScdTipEnti = "ID";
               /* Execute user subroutine: 'GravarLinguagemTitulo' */
               S211 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Subfields b and h of field 41 are accepted but not written.
            if ( ( AV273NroCampo == 41 ) && ( ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "H") == 0 ) ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "N";
            }
            // Field 100 subfield a holds an author source number. The loop scans the whole
            // AV368SdtRolRelacionamentoAutores list without stopping, so the last matching pair
            // wins. Its key is formatted with Str(...,10,0) and trimmed. Example: with the pair 57
            // → 1203, the value "57" gives entity code "1203" with type "AT".
            if ( ( AV273NroCampo == 100 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 45;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV499GXV1 = 1;
               while ( AV499GXV1 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV499GXV1));
                  // The value is converted to a number before the compare, so "57.0" also matches
                  // source number 57.
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV499GXV1 = (int)(AV499GXV1+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Field 110 subfield a uses the same author lookup, written under sequence 46.
            if ( ( AV273NroCampo == 110 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 46;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV500GXV2 = 1;
               while ( AV500GXV2 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV500GXV2));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV500GXV2 = (int)(AV500GXV2+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Field 111 subfield a uses the author lookup under sequence 47.
            if ( ( AV273NroCampo == 111 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 47;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV501GXV3 = 1;
               while ( AV501GXV3 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV501GXV3));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV501GXV3 = (int)(AV501GXV3+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Field 130 subfield a uses the author lookup under sequence 48.
            if ( ( AV273NroCampo == 130 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 48;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV502GXV4 = 1;
               while ( AV502GXV4 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV502GXV4));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV502GXV4 = (int)(AV502GXV4+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // From here, literal fields map straight to sequences with the raw value and type
            // "NU"; field 240 subfield a maps to sequence 51.
            if ( ( AV273NroCampo == 240 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 51;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 245 subfields a and b share sequence 54, as subfields 1 and 2.
            if ( ( AV273NroCampo == 245 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 54;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 245 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 54;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 250 subfields a and b share sequence 57, as subfields 1 and 2.
            if ( ( AV273NroCampo == 250 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 57;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 250 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 57;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 260 draws on three sources under sequence 62. Subfield a is a place source
            // number resolved through AV371SdtRolRelacionamentoLocalPublicacao, with entity type
            // "LP". Subfield b is a publisher source number resolved through
            // AV370SdtRolRelacionamentoEditoras, with type "ED". Subfield c is a literal. As with
            // authors, the last matching pair wins.
            if ( ( AV273NroCampo == 260 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 62;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV503GXV5 = 1;
               while ( AV503GXV5 <= AV371SdtRolRelacionamentoLocalPublicacao.Count )
               {
                  AV364SdtRelacionamentoLocalPublicacao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV371SdtRolRelacionamentoLocalPublicacao.Item(AV503GXV5));
                  if ( (AV364SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV364SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV503GXV5 = (int)(AV503GXV5+1);
               }
               AV355ScdTipEnti = "LP";
            }
            // AV370SdtRolRelacionamentoEditoras is filled only by S171 during the editora.txt
            // pass, so when that pass is off this scan finds nothing.
            if ( ( AV273NroCampo == 260 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 62;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV504GXV6 = 1;
               while ( AV504GXV6 <= AV370SdtRolRelacionamentoEditoras.Count )
               {
                  AV363SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV370SdtRolRelacionamentoEditoras.Item(AV504GXV6));
                  if ( (AV363SdtRelacionamentoEditoras.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV363SdtRelacionamentoEditoras.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV504GXV6 = (int)(AV504GXV6+1);
               }
               AV355ScdTipEnti = "ED";
            }
            if ( ( AV273NroCampo == 260 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "C") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 62;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 3;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 300 subfields a, b and c map to sequence 67 as subfields 1 to 3.
            if ( ( AV273NroCampo == 300 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 67;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 300 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 67;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 300 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "C") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 67;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 3;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 310 subfield a maps to sequence 70.
            if ( ( AV273NroCampo == 310 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 70;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 440 subfields a, b and v map to sequence 83 as subfields 1, 2 and 4.
            if ( ( AV273NroCampo == 440 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 83;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 440 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 83;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 440 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "V") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 83;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 4;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Single-subfield notes, all as subfield 1: 500 maps to 85, 502 to 87, 504 to 88, 505
            // to 89, 520 to 100 and 590 to 117.
            if ( ( AV273NroCampo == 500 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 85;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 502 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 87;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 504 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 88;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 505 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 89;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 520 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 100;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 590 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 117;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 600 subfield a resolves a subject source number through
            // AV367SdtRolRelacionamentoAssuntos. The entity type written is "AT", the same as for
            // the author lookups.
            if ( ( AV273NroCampo == 600 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 131;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV505GXV7 = 1;
               while ( AV505GXV7 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV505GXV7));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV505GXV7 = (int)(AV505GXV7+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Fields 610, 611, 630, 650 and 651 repeat the subject lookup under sequences 132 to
            // 136, in that order.
            if ( ( AV273NroCampo == 610 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 132;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV506GXV8 = 1;
               while ( AV506GXV8 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV506GXV8));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV506GXV8 = (int)(AV506GXV8+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 611 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 133;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV507GXV9 = 1;
               while ( AV507GXV9 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV507GXV9));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV507GXV9 = (int)(AV507GXV9+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 630 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 134;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV508GXV10 = 1;
               while ( AV508GXV10 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV508GXV10));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV508GXV10 = (int)(AV508GXV10+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 650 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 135;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV509GXV11 = 1;
               while ( AV509GXV11 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV509GXV11));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV509GXV11 = (int)(AV509GXV11+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 651 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 136;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV510GXV12 = 1;
               while ( AV510GXV12 <= AV367SdtRolRelacionamentoAssuntos.Count )
               {
                  AV358SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV367SdtRolRelacionamentoAssuntos.Item(AV510GXV12));
                  if ( (AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV358SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV510GXV12 = (int)(AV510GXV12+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Fields 700, 710, 711 and 730 repeat the author lookup under sequences 143, 144, 145
            // and 147.
            if ( ( AV273NroCampo == 700 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 143;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV511GXV13 = 1;
               while ( AV511GXV13 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV511GXV13));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV511GXV13 = (int)(AV511GXV13+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 710 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 144;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV512GXV14 = 1;
               while ( AV512GXV14 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV512GXV14));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV512GXV14 = (int)(AV512GXV14+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 711 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 145;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV513GXV15 = 1;
               while ( AV513GXV15 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV513GXV15));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV513GXV15 = (int)(AV513GXV15+1);
               }
               AV355ScdTipEnti = "AT";
            }
            if ( ( AV273NroCampo == 730 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 147;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV514GXV16 = 1;
               while ( AV514GXV16 <= AV368SdtRolRelacionamentoAutores.Count )
               {
                  AV359SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV368SdtRolRelacionamentoAutores.Item(AV514GXV16));
                  if ( (AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadede==Convert.ToDecimal(NumberUtil.Val( AV442ValOcorrencia, "."))) )
                  {
                     AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV359SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                  }
                  AV514GXV16 = (int)(AV514GXV16+1);
               }
               AV355ScdTipEnti = "AT";
            }
            // Field 740 subfields a and n map to sequence 148, as subfields 1 and 3.
            if ( ( AV273NroCampo == 740 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 148;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 740 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "N") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 148;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 3;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 773 maps to sequence 158: subfield a as 1, b and d as 2, g as 4.
            if ( ( AV273NroCampo == 773 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 158;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 773 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 158;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 773 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "D") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 158;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            if ( ( AV273NroCampo == 773 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "G") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "S";
               AV89DicNroSequencia = 158;
               AV48CedNroRepC = AV285NroOcorrencia;
               AV91DisNroSequenciaSubcampo = 4;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV442ValOcorrencia;
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
            }
            // Field 901 carries image file names, which S231 attaches to the document instead of a
            // field row. Subfield a is trimmed and cut to 190 characters; subfield b is used as
            // read.
            if ( ( AV273NroCampo == 901 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "A") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "N";
               AV476DviNomArquivo = StringUtil.Substring( StringUtil.Trim( AV442ValOcorrencia), 1, 190);
               /* Execute user subroutine: 'GRAVARIMAGENS' */
               S231 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            if ( ( AV273NroCampo == 901 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV63CodSubcampo), "B") == 0 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "N";
               AV476DviNomArquivo = AV442ValOcorrencia;
               /* Execute user subroutine: 'GRAVARIMAGENS' */
               S231 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Fields 35, 43 and 0 are accepted with any subfield and are not written. In C# the
            // leading zeros do not change these numbers.
            if ( ( AV273NroCampo == 035 ) || ( AV273NroCampo == 043 ) || ( AV273NroCampo == 000 ) )
            {
               AV218IndCampoIdentificado = "S";
               AV219IndDeveGravar = "N";
            }
            // Set to "S" just before the test, so whether the write happens rests on
            // AV219IndDeveGravar alone.
            AV86DeveProsseguir = "S";
            // Common write for the matched branch: pmap003 is called with "UPD" for the document,
            // field sequence and repetition, and then pmap001 with "INS" carrying grouping,
            // subfield, value, entity code and entity type.
            if ( ( StringUtil.StrCmp(AV219IndDeveGravar, "S") == 0 ) && ( StringUtil.StrCmp(AV86DeveProsseguir, "S") == 0 ) )
            {
               GXt_char4 = "UPD";
               new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            }
            if ( StringUtil.StrCmp(AV218IndCampoIdentificado, "N") == 0 )
            {
               // The report pads the document number to 6 characters and the field to 4. Example:
               // document 123, field 999 and subfield "x" give "   123,  999, x" after the label.
               GX_msglist.addItem( "Campo nao identificado: "+StringUtil.Str( (decimal)(AV127DocNro), 6, 0)+", "+StringUtil.Str( (decimal)(AV273NroCampo), 4, 0)+", "+AV63CodSubcampo);
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 9 enables exemplar.txt: one copy per row, written as holding, item and copy
      // through S131, S141 and S151, in that order.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 9, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "exemplar.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            // Every "NULL" text in the line is removed before splitting, including one inside a
            // longer value, so those columns arrive blank.
            AV441ValLinha = StringUtil.StringReplace( AV441ValLinha, "NULL", "");
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV172DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            AV127DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[1]), "."));
            AV78DatChar10 = StringUtil.Trim( AV446VetTextos[2]);
            // The receipt date starts at a fixed date built with YMDToD and is replaced by column
            // 2 when that column is not blank.
            AV168DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2017, 11, 16);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78DatChar10)) )
            {
               AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
               new pgsp220(context ).execute(  AV78DatChar10, out  AV168DvoDatEfetivoRecebimento) ;
            }
            // A blank column 3 gives acquisition type "I"; otherwise the column's first character
            // is used as read.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV446VetTextos[3])) )
            {
               AV408TpaCod = "I";
            }
            else
            {
               AV408TpaCod = StringUtil.Trim( StringUtil.Substring( AV446VetTextos[3], 1, 1));
            }
            // The write-off date comes from column 5 and the reason from column 6, cut to 25
            // characters. The reason is read only when a date is present; otherwise both stay
            // empty.
            AV78DatChar10 = StringUtil.Trim( AV446VetTextos[5]);
            AV166DvoDatBaix = DateTime.MinValue;
            AV169DvoDesMoti = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78DatChar10)) )
            {
               AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
               new pgsp220(context ).execute(  AV78DatChar10, out  AV166DvoDatBaix) ;
               AV169DvoDesMoti = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[6]), 1, 25);
            }
            // The type code in column 7, up to 3 characters, is turned into a name by
            // retornadescricaotipodocumento. S221 then finds or creates the category with that
            // name and leaves its code in AV36CaeCod for S151.
            AV381TidCod = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[7]), 1, 3);
            new retornadescricaotipodocumento(context ).execute(  AV381TidCod, out  AV38CaeNom) ;
            /* Execute user subroutine: 'RETORNATIPODOCUMENTO' */
            S221 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Location 1, unit 1, a fixed registration date and value 0 apply to every copy read
            // from this file.
            AV257LocCod = 1;
            AV414UndCodAux = 1;
            AV167DvoDatCadastramento = context.localUtil.YMDToD( 2017, 11, 16);
            AV152DoeValor = 0;
            // Column 11 supplies both the holding sequence and the volume number. The sequence can
            // be replaced below when column 10 starts with "EX.".
            AV148DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[11]), "."));
            // Column 10 is upper-cased, stripped of spaces and split on commas. The first part is
            // an extension when its characters 3 and 4 are "V.", a holding sequence when it starts
            // with "EX.", and otherwise a volume with "V." removed. A second part is a tome with
            // "T." removed. Example: "EX.2,T.3" gives sequence 2 and tome 3, "01V.3" gives
            // extension "01V.3", and "V.7" gives volume "7".
            AV278NroExemplarChar = StringUtil.Trim( StringUtil.Upper( AV446VetTextos[10]));
            AV100DitValExtensaoPeriodo = "";
            AV173DvoNroTomo = 0;
            AV174DvoNroVolu = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[11]), "."));
            AV98DitNroVolume = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278NroExemplarChar)) )
            {
               AV278NroExemplarChar = StringUtil.StringReplace( AV278NroExemplarChar, " ", "");
               new pgsp060(context ).execute(  AV278NroExemplarChar,  ",", out  AV443Vet2Textos, out  AV334QtdTextosAux, out  AV377TemErro, out  Gx_msg) ;
               if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( AV443Vet2Textos[0]), 3, 2), "V.") == 0 )
               {
                  AV100DitValExtensaoPeriodo = StringUtil.Substring( StringUtil.Trim( AV443Vet2Textos[0]), 1, 10);
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( AV443Vet2Textos[0]), 1, 3), "EX.") == 0 )
                  {
                     AV148DoeNroSequ = (short)(NumberUtil.Val( StringUtil.StringReplace( AV443Vet2Textos[0], "EX.", ""), "."));
                  }
                  else
                  {
                     AV98DitNroVolume = StringUtil.StringReplace( AV443Vet2Textos[0], "V.", "");
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV443Vet2Textos[1])) )
               {
                  AV173DvoNroTomo = (short)(NumberUtil.Val( StringUtil.StringReplace( AV443Vet2Textos[1], "T.", ""), "."));
               }
            }
            // The item's publication date copies the registration date, and the edition number and
            // year stay blank for these copies.
            AV95DitDatPublicacao = AV167DvoDatCadastramento;
            AV96DitNroEdicao = "";
            AV93DitAnoEdicao = "";
            /* Execute user subroutine: 'GRAVADOCUMENTO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVAITEM' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVAVOLUME' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // Position 10 enables three files read one after another. kardex.txt creates periodicals and
      // their documents and fills AV372SdtRolRelacionamentoPeriodicos. kardex_assinatura.txt and
      // kardex_fasciculo.txt then use that list to find each periodical's document.
      if ( StringUtil.StrCmp(StringUtil.Substring( AV229IndTabelasImportar, 10, 1), "S") == 0 )
      {
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "kardex.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            // Column 1 gives the title, cut to 20 characters for the short form and 50 for the
            // long form. garnorex016 turns the long form into AV309PerDesSemAcentoCompleta with a
            // limit of 50.
            AV310PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            AV304PerDesAbrevTitulo = StringUtil.Substring( AV446VetTextos[1], 1, 20);
            AV307PerDesLongoTitulo = StringUtil.Substring( AV446VetTextos[1], 1, 50);
            GXt_char4 = AV309PerDesSemAcentoCompleta;
            new garnorex016(context ).execute(  AV307PerDesLongoTitulo,  50, out  GXt_char4) ;
            AV309PerDesSemAcentoCompleta = GXt_char4;
            // Column 3 selects the frequency code by exact text: for example, "Anual" gives "ANU",
            // "Mensal" gives "MES" and "Variada" gives "IRR". Any text outside the list, blank
            // included, gives "OUT".
            if ( StringUtil.StrCmp(AV446VetTextos[3], "Anual") == 0 )
            {
               AV317PrdCod = "ANU";
            }
            else
            {
               if ( StringUtil.StrCmp(AV446VetTextos[3], "Bimestral") == 0 )
               {
                  AV317PrdCod = "BIM";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV446VetTextos[3], "Diário") == 0 )
                  {
                     AV317PrdCod = "DIA";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV446VetTextos[3], "Mensal") == 0 )
                     {
                        AV317PrdCod = "MES";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV446VetTextos[3], "Quadrimestral") == 0 )
                        {
                           AV317PrdCod = "QUA";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV446VetTextos[3], "Quinzenal") == 0 )
                           {
                              AV317PrdCod = "QZN";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV446VetTextos[3], "Semanal") == 0 )
                              {
                                 AV317PrdCod = "SMN";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV446VetTextos[3], "Semestral") == 0 )
                                 {
                                    AV317PrdCod = "SMT";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV446VetTextos[3], "Trimestral") == 0 )
                                    {
                                       AV317PrdCod = "TRI";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV446VetTextos[3], "Variada") == 0 )
                                       {
                                          AV317PrdCod = "IRR";
                                       }
                                       else
                                       {
                                          AV317PrdCod = "OUT";
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            // The periodical row goes in through cursor 0 with its null flags cleared. Status 1
            // from the cursor sets Gx_err to 1 and Gx_emsg to the GXM_noupdate message; any other
            // status clears both. The inserts in the subroutines follow this same status check.
            A9PerNro = AV310PerNro;
            n9PerNro = false;
            A794PerDesAbre = AV304PerDesAbrevTitulo;
            A795PerDesLong = AV307PerDesLongoTitulo;
            A269PerDesSemA = AV309PerDesSemAcentoCompleta;
            A266PrdCod = AV317PrdCod;
            n266PrdCod = false;
            pr_default.execute(0, new Object[] {n9PerNro, A9PerNro, A795PerDesLong, A794PerDesAbre, A269PerDesSemA, n266PrdCod, A266PrdCod});
            pr_default.close(0);
            // After each write, the data store's cache provider is told the name of the table that
            // changed; every write in this file does the same.
            dsDefault.SmartCacheProvider.SetUpdated("pet001");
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
            // Committed per periodical, so rows already written stay stored if a later row of the
            // file fails.
            context.CommitDataStores( "torlelinprocedimento", pr_default);
            // garnorex004 receives AV127DocNro by ref starting at 0 and returns the new document
            // number. That number is paired with the periodical number for the two later kardex
            // files.
            AV127DocNro = 0;
            new garnorex004(context ).execute( ref  AV127DocNro) ;
            AV360SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
            AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede = AV310PerNro;
            AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara = AV127DocNro;
            AV372SdtRolRelacionamentoPeriodicos.Add(AV360SdtItemRelacionamentoPeriodicos, 0);
            // The insertion date is the first 10 characters of column 19 with hyphens removed,
            // read without a fallback column.
            AV78DatChar10 = StringUtil.Substring( AV446VetTextos[19], 1, 10);
            AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
            new pgsp220(context ).execute(  AV78DatChar10, out  AV105DocDatInse) ;
            // Type "4", language "POR", unit 1 and holding sequence 1 are fixed before S121 writes
            // the header and S131 writes the holding row.
            AV381TidCod = "4";
            AV208IdiCod = "POR";
            AV414UndCodAux = 1;
            AV148DoeNroSequ = 1;
            /* Execute user subroutine: 'GRAVARAUTORIDADEDOCUMENTO' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'GRAVADOCUMENTO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Item, article and indicator are zeroed so that the field writes below address the
            // document itself.
            AV47CedNroItem = 0;
            AV46CedNroArtigo = 0;
            AV50CedValIndi = "";
            // Column 2 is written under sequence 8 only when present. Column 1 then goes under 54
            // and the 50-character title under 50. All three use subfield 1, repetition 1 and type
            // "NU", with a pmap003 "UPD" before each pmap001 "INS".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV446VetTextos[2])) )
            {
               AV89DicNroSequencia = 8;
               AV48CedNroRepC = 1;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = AV446VetTextos[2];
               AV351ScdCodEnti = "";
               AV355ScdTipEnti = "NU";
               GXt_char4 = "UPD";
               new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            }
            AV89DicNroSequencia = 54;
            AV48CedNroRepC = 1;
            AV91DisNroSequenciaSubcampo = 1;
            AV352ScdNroAgru = 1;
            AV353ScdNroRepS = 1;
            AV72CvdValCont = AV446VetTextos[1];
            AV351ScdCodEnti = "";
            AV355ScdTipEnti = "NU";
            GXt_char4 = "UPD";
            new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
            GXt_char2 = "INS";
            new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            AV89DicNroSequencia = 50;
            AV48CedNroRepC = 1;
            AV91DisNroSequenciaSubcampo = 1;
            AV352ScdNroAgru = 1;
            AV353ScdNroRepS = 1;
            AV72CvdValCont = AV307PerDesLongoTitulo;
            AV351ScdCodEnti = "";
            AV355ScdTipEnti = "NU";
            GXt_char4 = "UPD";
            new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
            GXt_char2 = "INS";
            new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            // When column 4 names a place, its accent-free form (30 characters) lets S241 find or
            // create the place. The place code, formatted with width 5 and trimmed, is written
            // under sequence 62 subfield 1 with type "LP".
            AV264LpuNom = AV446VetTextos[4];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264LpuNom)) )
            {
               GXt_char4 = AV265LpuNomSemA;
               new garnorex016(context ).execute(  AV264LpuNom,  30, out  GXt_char4) ;
               AV265LpuNomSemA = GXt_char4;
               /* Execute user subroutine: 'GRAVARLOCAL' */
               S241 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV89DicNroSequencia = 62;
               AV48CedNroRepC = 1;
               AV91DisNroSequenciaSubcampo = 1;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV260LpuCod), 5, 0));
               AV355ScdTipEnti = "LP";
               GXt_char4 = "UPD";
               new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            }
            // trataimportacaoeditora runs for every row. The publisher field row under sequence 62
            // subfield 2 is written only when column 5 is not the literal text "NULL".
            AV182EdiNomCompleto = AV446VetTextos[5];
            new trataimportacaoeditora(context ).execute(  AV182EdiNomCompleto, out  AV185EdiNro) ;
            if ( StringUtil.StrCmp(AV182EdiNomCompleto, "NULL") != 0 )
            {
               AV89DicNroSequencia = 62;
               AV48CedNroRepC = 1;
               AV91DisNroSequenciaSubcampo = 2;
               AV352ScdNroAgru = 1;
               AV353ScdNroRepS = 1;
               AV72CvdValCont = "";
               AV351ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV185EdiNro), 5, 0));
               AV355ScdTipEnti = "ED";
               GXt_char4 = "UPD";
               new pmap003(context ).execute( ref  GXt_char4, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV127DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV89DicNroSequencia, ref  AV48CedNroRepC, ref  AV352ScdNroAgru, ref  AV91DisNroSequenciaSubcampo, ref  AV353ScdNroRepS, ref  AV72CvdValCont, ref  AV351ScdCodEnti, ref  AV355ScdTipEnti) ;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
         // kardex_assinatura.txt writes subscription data onto the holding of each periodical's
         // document. Columns 2 and 3 are the start and end dates, converted like the others.
         // Column 10 is the value, column 13 the subscriber code cut to 15, and column 15 the
         // status cut to 25.
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "kardex_assinatura.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV310PerNro = (int)(NumberUtil.Val( AV446VetTextos[0], "."));
            AV78DatChar10 = StringUtil.Substring( AV446VetTextos[2], 1, 10);
            AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
            new pgsp220(context ).execute(  AV78DatChar10, out  AV141DoeDatInicioAssinatura) ;
            AV78DatChar10 = StringUtil.Substring( AV446VetTextos[3], 1, 10);
            AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
            new pgsp220(context ).execute(  AV78DatChar10, out  AV479DoeDatFimAssinatura) ;
            AV152DoeValor = NumberUtil.Val( StringUtil.Trim( AV446VetTextos[10]), ".");
            AV135DoeCodAssinante = StringUtil.Substring( AV446VetTextos[13], 1, 15);
            AV162DscSituacaoAssinatura = StringUtil.Substring( AV446VetTextos[15], 1, 25);
            // The lookup stops at the first pair whose periodical number matches. When none
            // matches, AV127DocNro stays 0 and the row is skipped.
            AV127DocNro = 0;
            AV515GXV17 = 1;
            while ( AV515GXV17 <= AV372SdtRolRelacionamentoPeriodicos.Count )
            {
               AV360SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV372SdtRolRelacionamentoPeriodicos.Item(AV515GXV17));
               if ( AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV310PerNro )
               {
                  AV127DocNro = (int)(AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV515GXV17 = (int)(AV515GXV17+1);
            }
            if ( 0 != AV127DocNro )
            {
               // Unit 1, holding sequence 1, an empty owner code, acquisition "C" and supplier 0
               // are the key and fixed values that S251 writes with.
               AV413UndCod = 1;
               AV148DoeNroSequ = 1;
               AV137DoeCodProp = "";
               AV408TpaCod = "C";
               AV195ForCod = 0;
               /* Execute user subroutine: 'GRAVARASSINATURA' */
               S251 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
         // kardex_fasciculo.txt adds one copy per row to the periodical's document.
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "kardex_fasciculo.txt");
         AV338Ret = context.FileIOInstance.dfropen(AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
         // Copy numbers start from 20000 and are incremented before use, so the first row gets
         // 20001 and each later row the next number.
         AV292NroTomboInicial = 20000;
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int3 = context.FileIOInstance.dfrgtxt(out AV441ValLinha, 2000);
            AV338Ret = GXt_int3;
            new pgsp060(context ).execute(  AV441ValLinha,  "^", out  AV446VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
            AV310PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV446VetTextos[0]), "."));
            // Same first-match lookup as above, but here a row with no match keeps going with
            // document number 0.
            AV127DocNro = 0;
            AV516GXV18 = 1;
            while ( AV516GXV18 <= AV372SdtRolRelacionamentoPeriodicos.Count )
            {
               AV360SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV372SdtRolRelacionamentoPeriodicos.Item(AV516GXV18));
               if ( AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV310PerNro )
               {
                  AV127DocNro = (int)(AV360SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV516GXV18 = (int)(AV516GXV18+1);
            }
            // Column 2 is passed through pgsp034 and then read as a number. A result of 0 becomes
            // holding sequence 1.
            AV159DscExemplar = AV446VetTextos[2];
            GXt_char4 = AV159DscExemplar;
            new pgsp034(context ).execute(  AV159DscExemplar, out  GXt_char4) ;
            AV159DscExemplar = GXt_char4;
            AV277NroExemplar = (short)(NumberUtil.Val( AV159DscExemplar, "."));
            if ( 0 == AV277NroExemplar )
            {
               AV277NroExemplar = 1;
            }
            AV173DvoNroTomo = 0;
            AV96DitNroEdicao = "";
            AV98DitNroVolume = "";
            AV100DitValExtensaoPeriodo = "";
            AV93DitAnoEdicao = "";
            // Column 3 sets at most one of year, edition, volume or extension, chosen by its
            // upper-cased prefix. "ANO" gives a year; "N." or "ED." gives an edition number, with
            // the prefix removed and the rest trimmed. Other text goes to the volume (5
            // characters) when verificatextoalfanumerico returns "N", and to the extension (20
            // characters) otherwise. Example: "Ano 3" gives year "3", and "N. 12" gives edition
            // "12".
            AV378TextoBase = StringUtil.Trim( AV446VetTextos[3]);
            if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 3), "ANO") == 0 )
            {
               AV93DitAnoEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "ANO", ""));
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 2), "N.") == 0 )
               {
                  AV96DitNroEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "N.", ""));
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 3), "ED.") == 0 )
                  {
                     AV96DitNroEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "ED.", ""));
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp(  AV378TextoBase), "N") == 0 )
                     {
                        AV98DitNroVolume = StringUtil.Trim( StringUtil.Substring( AV378TextoBase, 1, 5));
                     }
                     else
                     {
                        AV100DitValExtensaoPeriodo = StringUtil.Trim( StringUtil.Substring( AV378TextoBase, 1, 20));
                     }
                  }
               }
            }
            // Column 4 follows the same rules but fills a slot only while it is still empty. A
            // value whose slot is already taken falls through the later tests and can end in the
            // extension, replacing one set from column 3.
            AV378TextoBase = StringUtil.Trim( AV446VetTextos[4]);
            if ( ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 3), "ANO") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV93DitAnoEdicao)) ) )
            {
               AV93DitAnoEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "ANO", ""));
            }
            else
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 2), "N.") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV96DitNroEdicao)) ) )
               {
                  AV96DitNroEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "N.", ""));
               }
               else
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV378TextoBase), 1, 3), "ED.") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV96DitNroEdicao)) ) )
                  {
                     AV96DitNroEdicao = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Upper( AV378TextoBase), "ED.", ""));
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp(  AV378TextoBase), "N") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV98DitNroVolume)) ) )
                     {
                        AV98DitNroVolume = StringUtil.Trim( StringUtil.Substring( AV378TextoBase, 1, 5));
                     }
                     else
                     {
                        AV100DitValExtensaoPeriodo = StringUtil.Trim( StringUtil.Substring( AV378TextoBase, 1, 20));
                     }
                  }
               }
            }
            // Publication date: the first 10 characters of column 9 go to pgsp069 as read, hyphens
            // included.
            AV78DatChar10 = StringUtil.Substring( AV446VetTextos[9], 1, 10);
            new pgsp069(context ).execute(  AV78DatChar10, out  AV95DitDatPublicacao) ;
            AV413UndCod = 1;
            AV148DoeNroSequ = AV277NroExemplar;
            // pimp035 fills AV478DoeNroAssinatura from document, unit and sequence. When it
            // returns 0, crianovaassinatura creates a subscription starting at the column 9 date
            // with status "Corrente", and returns its number through the same ref field.
            new pimp035(context ).execute( ref  AV127DocNro, ref  AV413UndCod, ref  AV148DoeNroSequ, ref  AV478DoeNroAssinatura) ;
            if ( AV478DoeNroAssinatura == 0 )
            {
               AV137DoeCodProp = "";
               AV78DatChar10 = StringUtil.Substring( AV446VetTextos[9], 1, 10);
               AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
               new pgsp220(context ).execute(  AV78DatChar10, out  AV141DoeDatInicioAssinatura) ;
               AV408TpaCod = "C";
               AV257LocCod = 1;
               AV195ForCod = 0;
               AV135DoeCodAssinante = "";
               AV162DscSituacaoAssinatura = "Corrente";
               new crianovaassinatura(context ).execute(  AV127DocNro,  AV413UndCod,  AV148DoeNroSequ,  AV137DoeCodProp,  AV141DoeDatInicioAssinatura,  AV408TpaCod,  AV195ForCod,  AV135DoeCodAssinante,  AV162DscSituacaoAssinatura, ref  AV478DoeNroAssinatura) ;
            }
            // Column 1 is kept as the patrimony text, while the copy number comes from the running
            // counter.
            AV480NroTomboChar = StringUtil.Trim( AV446VetTextos[1]);
            AV292NroTomboInicial = (int)(AV292NroTomboInicial+1);
            AV172DvoNroTomb = AV292NroTomboInicial;
            AV171DvoNroPatrimonio = AV480NroTomboChar;
            // garnorex245 fills AV174DvoNroVolu for the document, and S141 and S151 key the item
            // and the copy on that volume.
            new garnorex245(context ).execute( ref  AV127DocNro, ref  AV174DvoNroVolu) ;
            /* Execute user subroutine: 'GRAVAITEM' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Category: the type code in column 7 becomes a name, and S221 sets AV36CaeCod, which
            // S151 reads.
            AV64CodTipoDocumento = StringUtil.Trim( AV446VetTextos[7]);
            new retornadescricaotipodocumento(context ).execute(  AV64CodTipoDocumento, out  AV38CaeNom) ;
            /* Execute user subroutine: 'RETORNATIPODOCUMENTO' */
            S221 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Receipt and registration dates both take the publication date.
            AV168DvoDatEfetivoRecebimento = AV95DitDatPublicacao;
            AV167DvoDatCadastramento = AV95DitDatPublicacao;
            AV170DvoDesVolume = AV446VetTextos[10];
            // Acquisition type comes from the first letter of column 11: C stays C, D stays D, T
            // becomes P, and any other letter or a blank gives I.
            AV411TxtAux15 = StringUtil.Upper( StringUtil.Trim( AV446VetTextos[11]));
            AV320PrimeiraLetra = StringUtil.Substring( AV411TxtAux15, 1, 1);
            if ( StringUtil.StrCmp(AV320PrimeiraLetra, "C") == 0 )
            {
               AV408TpaCod = "C";
            }
            else
            {
               if ( StringUtil.StrCmp(AV320PrimeiraLetra, "D") == 0 )
               {
                  AV408TpaCod = "D";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV320PrimeiraLetra, "T") == 0 )
                  {
                     AV408TpaCod = "P";
                  }
                  else
                  {
                     AV408TpaCod = "I";
                  }
               }
            }
            // Write-off date comes from column 12 and the reason from column 13. Both are read
            // only when the date is present.
            AV78DatChar10 = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[12]), 1, 10);
            AV166DvoDatBaix = DateTime.MinValue;
            AV169DvoDesMoti = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78DatChar10)) )
            {
               AV78DatChar10 = StringUtil.StringReplace( AV78DatChar10, "-", "");
               new pgsp220(context ).execute(  AV78DatChar10, out  AV166DvoDatBaix) ;
               AV169DvoDesMoti = StringUtil.Substring( StringUtil.Trim( AV446VetTextos[13]), 1, 25);
            }
            // S151 reads the unit from AV414UndCodAux, so it is set to the unit 1 used for the
            // subscription.
            AV414UndCodAux = AV413UndCod;
            /* Execute user subroutine: 'GRAVAVOLUME' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV338Ret = context.FileIOInstance.dfrclose();
      }
      // These messages are added whenever the run reaches its end, including runs in which every
      // flag was off.
      GX_msglist.addItem( ".");
      GX_msglist.addItem( "Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
      GX_msglist.addItem( ".");
      GX_msglist.addItem( "Importação efetuada com sucesso !");
      cleanup();
   }

   /// <summary>
   /// Creates the document type AV381TidCod with description AV392TidDes unless cursor 1 already
   /// returns a row for it. The new type gets fixed defaults and the configuration value fetched
   /// before the colecao.txt loop. Its publication mode is "S" only for code "P".
   /// </summary>
   protected void S111( )
   {
      /* 'TRATARCOLECAO' Routine */
      AV221IndExisteAutoridade = "N";
      /* Using cursor P01E13 */
      pr_default.execute(1, new Object[] {AV381TidCod});
      // The break after the first row means only the existence of a row matters; its columns are
      // copied but not used afterwards.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A1TidCod = P01E13_A1TidCod[0];
         A942TidDes = P01E13_A942TidDes[0];
         AV221IndExisteAutoridade = "S";
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      if ( StringUtil.StrCmp(AV221IndExisteAutoridade, "N") == 0 )
      {
         if ( StringUtil.StrCmp(AV381TidCod, "P") == 0 )
         {
            AV394TidIndModoPublicacao = "S";
         }
         else
         {
            AV394TidIndModoPublicacao = "N";
         }
         A1TidCod = AV381TidCod;
         A942TidDes = AV392TidDes;
         A944TidIndForm = "MNT";
         A946TidIndNroT = "S";
         A953TidValDiaA = 0;
         A936TidCampo1L = "";
         A939TidCodDici = "MNT";
         A948TidQtdDias = 0;
         A952TidValConf = AV398TidValConfigEtqLombada;
         A941TidCodNive = "m";
         A940TidCodMate = "";
         A945TidIndModo = AV394TidIndModoPublicacao;
         A1100TidTipAcer = "B";
         n1100TidTipAcer = false;
         A947TidIndRecu = "S";
         A1101TidInd1 = "S";
         n1101TidInd1 = false;
         // This later assignment replaces the empty value set above, so "000" is what gets
         // written.
         A936TidCampo1L = "000";
         A949TidQtdRese = 3;
         A943TidIndAnot = "N";
         pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0001");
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
      }
   }

   /// <summary>
   /// Inserts a document header through cursor 3 from AV127DocNro, AV381TidCod, AV310PerNro and
   /// AV105DocDatInse, with an empty author name, flag "N" and a zero sequence. Callers set those
   /// four fields first.
   /// </summary>
   protected void S121( )
   {
      /* 'GRAVARAUTORIDADEDOCUMENTO' Routine */
      A5DocNro = AV127DocNro;
      A11DocNomAuto = "";
      A10DocDatInse = AV105DocDatInse;
      A15DocIndRote = "N";
      A1TidCod = AV381TidCod;
      A9PerNro = AV310PerNro;
      n9PerNro = false;
      A1319RpiNroSequ = 0;
      n1319RpiNroSequ = false;
      pr_default.execute(3, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
      pr_default.close(3);
      dsDefault.SmartCacheProvider.SetUpdated("T0008");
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

   /// <summary>
   /// Inserts the holding row through cursor 4, keyed by document, unit AV414UndCodAux and sequence
   /// AV148DoeNroSequ. Acquisition type AV408TpaCod and value AV152DoeValor come from the caller.
   /// Dates are DateTime.MinValue, supplier 0 has its null flag cleared, and the remaining texts
   /// are empty.
   /// </summary>
   protected void S131( )
   {
      /* 'GRAVADOCUMENTO' Routine */
      A5DocNro = AV127DocNro;
      A16UndCod = AV414UndCodAux;
      A17DoeNroSequ = AV148DoeNroSequ;
      A20DoeDatAqui = DateTime.MinValue;
      A19TpaCod = AV408TpaCod;
      A523DoeDatBaix = DateTime.MinValue;
      A528DoeDesMoti = "";
      A403DoeValor = AV152DoeValor;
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
      pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
      pr_default.close(4);
      dsDefault.SmartCacheProvider.SetUpdated("T0049");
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
   /// Creates the item for a document and volume only when cursor 5 returns no row for that pair,
   /// so several copies of one volume share a single item. Volume and year are cut to 5 characters,
   /// edition to 12 and extension to 20.
   /// </summary>
   protected void S141( )
   {
      /* 'GRAVAITEM' Routine */
      AV222IndExisteItem = "N";
      /* Using cursor P01E17 */
      pr_default.execute(5, new Object[] {AV127DocNro, AV174DvoNroVolu});
      while ( (pr_default.getStatus(5) != 101) )
      {
         A22DvoNroVolu = P01E17_A22DvoNroVolu[0];
         A5DocNro = P01E17_A5DocNro[0];
         A487DitNroVolu = P01E17_A487DitNroVolu[0];
         AV222IndExisteItem = "S";
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(5);
      if ( StringUtil.StrCmp(AV222IndExisteItem, "N") == 0 )
      {
         A5DocNro = AV127DocNro;
         A22DvoNroVolu = AV174DvoNroVolu;
         A487DitNroVolu = StringUtil.Substring( AV98DitNroVolume, 1, 5);
         A483DitAnoEdic = StringUtil.Substring( AV93DitAnoEdicao, 1, 5);
         A485DitNroEdic = StringUtil.Substring( AV96DitNroEdicao, 1, 12);
         A105DitDatPubl = AV95DitDatPublicacao;
         A486DitNroTomo = "";
         A488DitTipFasc = "N";
         A489DitValExte = StringUtil.Substring( AV100DitValExtensaoPeriodo, 1, 20);
         A484DitCampo1L = "";
         pr_default.execute(6, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("T0060");
         if ( (pr_default.getStatus(6) == 1) )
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
   /// Inserts one copy through cursor 7 from the fields the caller prepared: document, unit,
   /// sequence, volume, tome, copy number, dates, reason, description, category AV36CaeCod and
   /// location AV257LocCod. Situation is fixed at 2 and renewals at 0.
   /// </summary>
   protected void S151( )
   {
      /* 'GRAVAVOLUME' Routine */
      A5DocNro = AV127DocNro;
      A16UndCod = AV414UndCodAux;
      A17DoeNroSequ = AV148DoeNroSequ;
      A22DvoNroVolu = AV174DvoNroVolu;
      A23DvoNroTomo = AV173DvoNroTomo;
      A542DvoDatbaix = AV166DvoDatBaix;
      A543DvoDesMoti = AV169DvoDesMoti;
      A544DvoDesVolu = AV170DvoDesVolume;
      A27DvoNroTomb = AV172DvoNroTomb;
      A548DvoQtdReno = 0;
      A24CaeCod = AV36CaeCod;
      A28DvoDatEfet = AV168DvoDatEfetivoRecebimento;
      A30DvoDatCada = AV167DvoDatCadastramento;
      A546DvoIndSitu = 2;
      A32DvoNroPatr = AV171DvoNroPatrimonio;
      n32DvoNroPatr = false;
      A25LocCod = AV257LocCod;
      pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr});
      pr_default.close(7);
      dsDefault.SmartCacheProvider.SetUpdated("T0050");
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

   /// <summary>
   /// Fills rows 0 to 5 of the 15-by-4 table with code, name, abbreviation and a P or S type. Then,
   /// for each code 1 to 6, it inserts the entry through cursor 9 only when cursor 8 returns
   /// nothing for that code. The loop counter is 1-based and the table index subtracts 1.
   /// </summary>
   protected void S161( )
   {
      /* 'VALIDARELACIONADOR' Routine */
      AV464Vt6TermoRelacionador[0][0] = "1";
      AV464Vt6TermoRelacionador[0][1] = "Coordenador";
      AV464Vt6TermoRelacionador[0][2] = "coord.";
      AV464Vt6TermoRelacionador[0][3] = "P";
      AV464Vt6TermoRelacionador[1][0] = "2";
      AV464Vt6TermoRelacionador[1][1] = "Organizador";
      AV464Vt6TermoRelacionador[1][2] = "org.";
      AV464Vt6TermoRelacionador[1][3] = "P";
      AV464Vt6TermoRelacionador[2][0] = "3";
      AV464Vt6TermoRelacionador[2][1] = "Elaborador";
      AV464Vt6TermoRelacionador[2][2] = "elab.";
      AV464Vt6TermoRelacionador[2][3] = "P";
      AV464Vt6TermoRelacionador[3][0] = "4";
      AV464Vt6TermoRelacionador[3][1] = "Editor";
      AV464Vt6TermoRelacionador[3][2] = "ed.";
      AV464Vt6TermoRelacionador[3][3] = "S";
      AV464Vt6TermoRelacionador[4][0] = "5";
      AV464Vt6TermoRelacionador[4][1] = "Tradutor";
      AV464Vt6TermoRelacionador[4][2] = "trad.";
      AV464Vt6TermoRelacionador[4][3] = "S";
      AV464Vt6TermoRelacionador[5][0] = "6";
      AV464Vt6TermoRelacionador[5][1] = "Ilustrador";
      AV464Vt6TermoRelacionador[5][2] = "il.";
      AV464Vt6TermoRelacionador[5][3] = "S";
      AV204i = 1;
      while ( AV204i <= 6 )
      {
         // Reading the code column as a number gives codes 1 to 6 in table order.
         AV199FunCod = (short)(NumberUtil.Val( AV464Vt6TermoRelacionador[AV204i-1][0], "."));
         AV221IndExisteAutoridade = "N";
         /* Using cursor P01E110 */
         pr_default.execute(8, new Object[] {AV199FunCod});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A42FunCod = P01E110_A42FunCod[0];
            A652FunDesAbre = P01E110_A652FunDesAbre[0];
            AV221IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         if ( StringUtil.StrCmp(AV221IndExisteAutoridade, "N") == 0 )
         {
            A42FunCod = AV199FunCod;
            A92FunNom = AV464Vt6TermoRelacionador[AV204i-1][1];
            A652FunDesAbre = AV464Vt6TermoRelacionador[AV204i-1][2];
            A653FunTipRela = AV464Vt6TermoRelacionador[AV204i-1][3];
            pr_default.execute(9, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("T0040");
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
         AV204i = (int)(AV204i+1);
      }
   }

   /// <summary>
   /// Gets the publisher key for the full name and records the pair of source number and key for
   /// ocorrencias field 260 subfield b. It then updates that publisher's contact columns through
   /// cursor 10; this update has no status check.
   /// </summary>
   protected void S171( )
   {
      /* 'TRATAREDITORA' Routine */
      new trataimportacaoeditora(context ).execute(  AV182EdiNomCompleto, out  AV185EdiNro) ;
      AV363SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV363SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV188EdiNroOrigem;
      AV363SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV185EdiNro;
      AV370SdtRolRelacionamentoEditoras.Add(AV363SdtRelacionamentoEditoras, 0);
      pr_default.execute(10, new Object[] {AV178EdiDesURL, AV475EdiCodEMail, AV187EdiNroFone, AV186EdiNroCEP, AV176EdiCodUF, AV181EdiNomCida, AV474EdiNomBairro, AV473EdiDesEndereco, AV179EdiNomAbre, AV185EdiNro});
      pr_default.close(10);
      dsDefault.SmartCacheProvider.SetUpdated("pet002");
   }

   /// <summary>
   /// Inserts language AV208IdiCod with description AV210IdiDes only when cursor 11 returns no row
   /// for the code; the other text columns are written empty.
   /// </summary>
   protected void S181( )
   {
      /* 'TRATARIDIOMA' Routine */
      AV221IndExisteAutoridade = "N";
      /* Using cursor P01E113 */
      pr_default.execute(11, new Object[] {AV208IdiCod});
      while ( (pr_default.getStatus(11) != 101) )
      {
         A2IdiCod = P01E113_A2IdiCod[0];
         n2IdiCod = P01E113_n2IdiCod[0];
         A668IdiDes = P01E113_A668IdiDes[0];
         AV221IndExisteAutoridade = "S";
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(11);
      if ( StringUtil.StrCmp(AV221IndExisteAutoridade, "N") == 0 )
      {
         A2IdiCod = AV208IdiCod;
         n2IdiCod = false;
         A668IdiDes = AV210IdiDes;
         A667IdiCodMarc = "";
         A666IdiCampo1L = "";
         pr_default.execute(12, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("T0002");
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
   }

   protected void S191( )
   {
      AV204i = 1;
      while ( AV204i <= 5 )
      {
         if ( AV204i == 1 )
         {
            AV408TpaCod = "C";
            AV410TpaDes = "Compra";
         }
         else
         {
            if ( AV204i == 2 )
            {
               AV408TpaCod = "D";
               AV410TpaDes = "Doação";
            }
            else
            {
               if ( AV204i == 3 )
               {
                  AV408TpaCod = "I";
                  AV410TpaDes = "Ignorado";
               }
               else
               {
                  if ( AV204i == 4 )
                  {
                     AV408TpaCod = "P";
                     AV410TpaDes = "Permuta";
                  }
               }
            }
         }
         AV221IndExisteAutoridade = "N";
         /* Using cursor P01E115 */
         pr_default.execute(13, new Object[] {AV408TpaCod});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A19TpaCod = P01E115_A19TpaCod[0];
            A1063TpaDsc = P01E115_A1063TpaDsc[0];
            n1063TpaDsc = P01E115_n1063TpaDsc[0];
            AV221IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(13);
         if ( StringUtil.StrCmp(AV221IndExisteAutoridade, "N") == 0 )
         {
            A19TpaCod = AV408TpaCod;
            A1063TpaDsc = AV410TpaDes;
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
         AV204i = (int)(AV204i+1);
      }
   }

   /// <summary>
   /// Writes AV381TidCod as the type of document AV127DocNro through cursor 15, without a status
   /// check.
   /// </summary>
   protected void S201( )
   {
      /* 'VALIDATIPODOCTOVALIDO' Routine */
      pr_default.execute(15, new Object[] {AV381TidCod, AV127DocNro});
      pr_default.close(15);
      dsDefault.SmartCacheProvider.SetUpdated("T0008");
   }

   /// <summary>
   /// Writes AV208IdiCod as the language of document AV127DocNro through cursor 16, passing
   /// n2IdiCod as the last S181 call or initialization left it.
   /// </summary>
   protected void S211( )
   {
      /* 'GRAVARLINGUAGEMTITULO' Routine */
      pr_default.execute(16, new Object[] {n2IdiCod, AV208IdiCod, AV127DocNro});
      pr_default.close(16);
      dsDefault.SmartCacheProvider.SetUpdated("T0008");
   }

   /// <summary>
   /// Looks up the category by the name in AV38CaeNom. When none exists, so the code is still 0,
   /// garnorex029 returns a new code by ref. The category is then inserted with the trimmed name
   /// and fixed flags, and that code is what S151 writes on the copy.
   /// </summary>
   protected void S221( )
   {
      /* 'RETORNATIPODOCUMENTO' Routine */
      AV36CaeCod = 0;
      /* Using cursor P01E119 */
      pr_default.execute(17, new Object[] {AV38CaeNom});
      // There is no break here: every row with the name is read, so the last one's code is kept.
      while ( (pr_default.getStatus(17) != 101) )
      {
         A190CaeNom = P01E119_A190CaeNom[0];
         A24CaeCod = P01E119_A24CaeCod[0];
         AV36CaeCod = A24CaeCod;
         pr_default.readNext(17);
      }
      pr_default.close(17);
      if ( AV36CaeCod == 0 )
      {
         new garnorex029(context ).execute( ref  AV36CaeCod) ;
         A24CaeCod = AV36CaeCod;
         A190CaeNom = StringUtil.Trim( AV38CaeNom);
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         pr_default.execute(18, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("abt021");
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
   }

   /// <summary>
   /// Attaches the image name in AV476DviNomArquivo to document AV127DocNro. When cursor 19 returns
   /// a row, the new name is appended to that row's stored name after a "/" and saved through
   /// cursor 20. Otherwise a new row is inserted with item 0, link 0, type "09" and repository 1.
   /// </summary>
   protected void S231( )
   {
      /* 'GRAVARIMAGENS' Routine */
      AV477IndExiste = "N";
      /* Using cursor P01E121 */
      pr_default.execute(19, new Object[] {AV127DocNro});
      while ( (pr_default.getStatus(19) != 101) )
      {
         A1116DviNroRepo = P01E121_A1116DviNroRepo[0];
         n1116DviNroRepo = P01E121_n1116DviNroRepo[0];
         A36DviNroVinc = P01E121_A36DviNroVinc[0];
         A35DviNroItem = P01E121_A35DviNroItem[0];
         A5DocNro = P01E121_A5DocNro[0];
         A38DviNomArqu = P01E121_A38DviNomArqu[0];
         // Keeps the joined name within 190 characters by shortening the new part. Example: a
         // stored name of 150 and a new one of 50 give 201, so the new part is cut to 190 - 150 -
         // 1 = 39 and the result is exactly 190. A stored name of 189 or more leaves none of the
         // new part.
         if ( StringUtil.Len( A38DviNomArqu) + StringUtil.Len( AV476DviNomArquivo) + 1 > 190 )
         {
            AV476DviNomArquivo = StringUtil.Substring( AV476DviNomArquivo, 1, ((190 - StringUtil.Len( A38DviNomArqu) - 1 > 0) ? 190 - StringUtil.Len( A38DviNomArqu) - 1 : 0));
         }
         A38DviNomArqu = StringUtil.Trim( A38DviNomArqu) + "/" + AV476DviNomArquivo;
         AV477IndExiste = "S";
         pr_default.execute(20, new Object[] {A38DviNomArqu, A5DocNro, A35DviNroItem, A36DviNroVinc});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("T0062");
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(19);
      if ( StringUtil.StrCmp(AV477IndExiste, "N") == 0 )
      {
         A5DocNro = AV127DocNro;
         A35DviNroItem = 0;
         A36DviNroVinc = 0;
         A38DviNomArqu = AV476DviNomArquivo;
         A37DviTipArqu = "09";
         A538DviCampo1L = " ";
         A1116DviNroRepo = 1;
         n1116DviNroRepo = false;
         pr_default.execute(21, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("T0062");
         if ( (pr_default.getStatus(21) == 1) )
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
   /// Finds the place by its accent-free name with cursor 22 and returns its code in AV260LpuCod.
   /// When no row exists, garnorex212 receives the name, the accent-free name and the code by ref,
   /// and the code it leaves is used.
   /// </summary>
   protected void S241( )
   {
      /* 'GRAVARLOCAL' Routine */
      AV241JaTemLOCAL = "N";
      /* Using cursor P01E124 */
      pr_default.execute(22, new Object[] {AV265LpuNomSemA});
      while ( (pr_default.getStatus(22) != 101) )
      {
         A94LpuNomSemA = P01E124_A94LpuNomSemA[0];
         A694LpuNom = P01E124_A694LpuNom[0];
         A6LpuCod = P01E124_A6LpuCod[0];
         AV241JaTemLOCAL = "S";
         AV261LpuCodAux = A6LpuCod;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(22);
      if ( StringUtil.StrCmp(AV241JaTemLOCAL, "N") == 0 )
      {
         new garnorex212(context ).execute( ref  AV264LpuNom, ref  AV265LpuNomSemA, ref  AV260LpuCod) ;
      }
      else
      {
         AV260LpuCod = AV261LpuCodAux;
      }
   }

   /// <summary>
   /// Writes subscription data onto the holding keyed by document, unit and sequence through cursor
   /// 23, then calls pnpp001 with the same three keys.
   /// </summary>
   protected void S251( )
   {
      /* 'GRAVARASSINATURA' Routine */
      pr_default.execute(23, new Object[] {AV135DoeCodAssinante, n18ForCod, AV195ForCod, AV152DoeValor, AV162DscSituacaoAssinatura, AV479DoeDatFimAssinatura, AV408TpaCod, AV141DoeDatInicioAssinatura, AV137DoeCodProp, AV127DocNro, AV413UndCod, AV148DoeNroSequ});
      pr_default.close(23);
      dsDefault.SmartCacheProvider.SetUpdated("T0049");
      new pnpp001(context ).execute( ref  AV127DocNro, ref  AV413UndCod, ref  AV148DoeNroSequ) ;
   }

   /// <summary>
   /// Every return from executePrivate goes through here, early returns included, so the work done
   /// up to that point is committed. Connections are closed only when this instance created its own
   /// context, and exitApplication ends the run.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "torlelinprocedimento", pr_default);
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
   /// Allocates every working value: both text arrays get 100 empty slots, the table gets 15 rows
   /// of 4, and each relation list starts empty. pr_default is built last, and the time is captured
   /// at the end.
   /// </summary>
   public override void initialize( )
   {
      Gx_time = "";
      AV189EndArquivo = "";
      AV16Arquivo = new GxFile(context.GetPhysicalPath());
      AV377TemErro = "";
      AV77DataNula = DateTime.MinValue;
      AV441ValLinha = "";
      AV446VetTextos = new String [100] ;
      GX_I = 1;
      while ( GX_I <= 100 )
      {
         AV446VetTextos[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      Gx_msg = "";
      AV18AtdDesIdentificacao = "";
      AV295NumeracaoAutoridade = "";
      AV76DataAutoridade = "";
      AV270NotasAutoridade = "";
      AV17AtdCodCampo = "";
      AV472LocalEventoAutoridade = "";
      AV359SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV368SdtRolRelacionamentoAutores = new GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV73CvdValConteudo = "";
      AV358SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV367SdtRolRelacionamentoAssuntos = new GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV398TidValConfigEtqLombada = "";
      AV381TidCod = "";
      AV392TidDes = "";
      AV182EdiNomCompleto = "";
      AV179EdiNomAbre = "";
      AV473EdiDesEndereco = "";
      AV474EdiNomBairro = "";
      AV181EdiNomCida = "";
      AV176EdiCodUF = "";
      AV186EdiNroCEP = "";
      AV187EdiNroFone = "";
      AV475EdiCodEMail = "";
      AV178EdiDesURL = "";
      AV208IdiCod = "";
      AV210IdiDes = "";
      AV264LpuNom = "";
      AV364SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV371SdtRolRelacionamentoLocalPublicacao = new GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV78DatChar10 = "";
      AV105DocDatInse = DateTime.MinValue;
      AV63CodSubcampo = "";
      AV442ValOcorrencia = "";
      AV218IndCampoIdentificado = "";
      AV219IndDeveGravar = "";
      AV50CedValIndi = "";
      AV72CvdValCont = "";
      AV351ScdCodEnti = "";
      AV355ScdTipEnti = "";
      AV389TidCodOriginal = "";
      AV370SdtRolRelacionamentoEditoras = new GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV363SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV476DviNomArquivo = "";
      AV86DeveProsseguir = "";
      AV168DvoDatEfetivoRecebimento = DateTime.MinValue;
      AV408TpaCod = "";
      AV166DvoDatBaix = DateTime.MinValue;
      AV169DvoDesMoti = "";
      AV38CaeNom = "";
      AV167DvoDatCadastramento = DateTime.MinValue;
      AV278NroExemplarChar = "";
      AV100DitValExtensaoPeriodo = "";
      AV98DitNroVolume = "";
      AV443Vet2Textos = new String [100] ;
      GX_I = 1;
      while ( GX_I <= 100 )
      {
         AV443Vet2Textos[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV95DitDatPublicacao = DateTime.MinValue;
      AV96DitNroEdicao = "";
      AV93DitAnoEdicao = "";
      AV304PerDesAbrevTitulo = "";
      AV307PerDesLongoTitulo = "";
      AV309PerDesSemAcentoCompleta = "";
      AV317PrdCod = "";
      A794PerDesAbre = "";
      A795PerDesLong = "";
      A269PerDesSemA = "";
      A266PrdCod = "";
      Gx_emsg = "";
      AV360SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV372SdtRolRelacionamentoPeriodicos = new GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV265LpuNomSemA = "";
      GXt_char2 = "";
      AV141DoeDatInicioAssinatura = DateTime.MinValue;
      AV479DoeDatFimAssinatura = DateTime.MinValue;
      AV135DoeCodAssinante = "";
      AV162DscSituacaoAssinatura = "";
      AV137DoeCodProp = "";
      AV159DscExemplar = "";
      GXt_char4 = "";
      AV378TextoBase = "";
      AV480NroTomboChar = "";
      AV171DvoNroPatrimonio = "";
      AV64CodTipoDocumento = "";
      AV170DvoDesVolume = "";
      AV411TxtAux15 = "";
      AV320PrimeiraLetra = "";
      AV221IndExisteAutoridade = "";
      scmdbuf = "";
      P01E13_A1TidCod = new string[] {""} ;
      P01E13_A942TidDes = new string[] {""} ;
      A1TidCod = "";
      A942TidDes = "";
      AV394TidIndModoPublicacao = "";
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
      AV222IndExisteItem = "";
      P01E17_A22DvoNroVolu = new int[1] ;
      P01E17_A5DocNro = new int[1] ;
      P01E17_A487DitNroVolu = new string[] {""} ;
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
      AV464Vt6TermoRelacionador = new string[15][];
      GX_I = 0;
      while ( GX_I < 15 )
      {
         AV464Vt6TermoRelacionador[GX_I] = new string [4] ;
         GX_I = (int)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 15 )
      {
         GX_J = 1;
         while ( GX_J <= 4 )
         {
            AV464Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (int)(GX_I+1);
      }
      P01E110_A42FunCod = new short[1] ;
      P01E110_A652FunDesAbre = new string[] {""} ;
      A652FunDesAbre = "";
      A92FunNom = "";
      A653FunTipRela = "";
      A556EdiDesUrl = "";
      A552EdiCodEMai = "";
      A564EdiNroFone = "";
      A563EdiNroCEP = "";
      A553EdiCodUF = "";
      A560EdiNomCida = "";
      A559EdiNomBair = "";
      A555EdiDesEnde = "";
      A558EdiNomAbre = "";
      P01E113_A2IdiCod = new string[] {""} ;
      P01E113_n2IdiCod = new bool[] {false} ;
      P01E113_A668IdiDes = new string[] {""} ;
      A2IdiCod = "";
      A668IdiDes = "";
      A667IdiCodMarc = "";
      AV209IdiCodMarc = "";
      A666IdiCampo1L = "";
      AV207IdiCampo1L = "";
      AV410TpaDes = "";
      P01E115_A19TpaCod = new string[] {""} ;
      P01E115_A1063TpaDsc = new string[] {""} ;
      P01E115_n1063TpaDsc = new bool[] {false} ;
      A1063TpaDsc = "";
      P01E119_A190CaeNom = new string[] {""} ;
      P01E119_A24CaeCod = new short[1] ;
      A190CaeNom = "";
      A394CaeIndVesp = "";
      A390CaeCampo1L = "";
      A1066CaeIndAcum = "";
      AV477IndExiste = "";
      P01E121_A1116DviNroRepo = new int[1] ;
      P01E121_n1116DviNroRepo = new bool[] {false} ;
      P01E121_A36DviNroVinc = new short[1] ;
      P01E121_A35DviNroItem = new int[1] ;
      P01E121_A5DocNro = new int[1] ;
      P01E121_A38DviNomArqu = new string[] {""} ;
      A38DviNomArqu = "";
      A37DviTipArqu = "";
      A538DviCampo1L = "";
      AV241JaTemLOCAL = "";
      P01E124_A94LpuNomSemA = new string[] {""} ;
      P01E124_A694LpuNom = new string[] {""} ;
      P01E124_A6LpuCod = new int[1] ;
      A94LpuNomSemA = "";
      A694LpuNom = "";
      // The nested array lists result buffers by cursor number, with positions 0 to 23 matching
      // the numbers passed to pr_default.execute. Cursors 1, 5, 8, 11, 13, 17, 19 and 22 fill the
      // P01E arrays, which the subroutines read at index 0. A new cursor has to take its own
      // position here to keep the numbering aligned.
      pr_default = new DataStoreProvider(context, new atorlelinprocedimento__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P01E13_A1TidCod, P01E13_A942TidDes
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P01E17_A22DvoNroVolu, P01E17_A5DocNro, P01E17_A487DitNroVolu
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P01E110_A42FunCod, P01E110_A652FunDesAbre
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P01E113_A2IdiCod, P01E113_A668IdiDes
            }
            , new Object[] {
            }
            , new Object[] {
            P01E115_A19TpaCod, P01E115_A1063TpaDsc, P01E115_n1063TpaDsc
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P01E119_A190CaeNom, P01E119_A24CaeCod
            }
            , new Object[] {
            }
            , new Object[] {
            P01E121_A1116DviNroRepo, P01E121_n1116DviNroRepo, P01E121_A36DviNroVinc, P01E121_A35DviNroItem, P01E121_A5DocNro, P01E121_A38DviNomArqu
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P01E124_A94LpuNomSemA, P01E124_A694LpuNom, P01E124_A6LpuCod
            }
            , new Object[] {
            }
         }
      );
      // Captured here for the first message of executePrivate.
      Gx_time = context.localUtil.Time( );
      Gx_time = context.localUtil.Time( );
      context.Gx_err = 0;
   }

   private short AV338Ret ;
   private short AV89DicNroSequencia ;
   private short AV91DisNroSequenciaSubcampo ;
   private short AV273NroCampo ;
   private short AV285NroOcorrencia ;
   private short AV46CedNroArtigo ;
   private short AV48CedNroRepC ;
   private short AV352ScdNroAgru ;
   private short AV353ScdNroRepS ;
   /// <summary>
   /// GXt_int1 and GXt_int3 carry fixed numbers into by-ref calls and also receive dfrgtxt results,
   /// so no value is meant to survive from one use to the next.
   /// </summary>
   private short GXt_int1 ;
   private short AV257LocCod ;
   private short AV414UndCodAux ;
   private short AV148DoeNroSequ ;
   private short AV173DvoNroTomo ;
   private short AV413UndCod ;
   private short GXt_int3 ;
   private short AV277NroExemplar ;
   private short A948TidQtdDias ;
   private short A949TidQtdRese ;
   private short A16UndCod ;
   private short A17DoeNroSequ ;
   private short A532DoeQtdReno ;
   private short A23DvoNroTomo ;
   private short A548DvoQtdReno ;
   private short A24CaeCod ;
   private short AV36CaeCod ;
   private short A546DvoIndSitu ;
   private short A25LocCod ;
   private short AV199FunCod ;
   private short A42FunCod ;
   private short A36DviNroVinc ;
   /// <summary>
   /// Count of columns that pgsp060 returns along with AV446VetTextos.
   /// </summary>
   private int AV333QtdTextos ;
   private int AV22AtdNroOrigem ;
   private int AV19AtdNro ;
   private int AV188EdiNroOrigem ;
   private int AV262LpuCodOrigem ;
   private int AV260LpuCod ;
   /// <summary>
   /// Current document number, shared by the ocorrencias, exemplar and kardex passes and read by
   /// S121, S131, S141, S151, S201, S211, S231 and S251.
   /// </summary>
   private int AV127DocNro ;
   private int AV310PerNro ;
   private int AV275NroDocumentoAnterior ;
   private int AV47CedNroItem ;
   private int AV499GXV1 ;
   private int AV500GXV2 ;
   private int AV501GXV3 ;
   private int AV502GXV4 ;
   private int AV503GXV5 ;
   private int AV504GXV6 ;
   private int AV505GXV7 ;
   private int AV506GXV8 ;
   private int AV507GXV9 ;
   private int AV508GXV10 ;
   private int AV509GXV11 ;
   private int AV510GXV12 ;
   private int AV511GXV13 ;
   private int AV512GXV14 ;
   private int AV513GXV15 ;
   private int AV514GXV16 ;
   private int AV172DvoNroTomb ;
   private int AV174DvoNroVolu ;
   private int AV334QtdTextosAux ;
   private int GX_INS144 ;
   private int A9PerNro ;
   private int AV185EdiNro ;
   private int AV515GXV17 ;
   private int AV195ForCod ;
   /// <summary>
   /// Running copy number for kardex_fasciculo.txt, reset to 20000 each time that file is opened.
   /// </summary>
   private int AV292NroTomboInicial ;
   private int AV516GXV18 ;
   private int AV478DoeNroAssinatura ;
   private int GX_INS1 ;
   private int GX_INS5 ;
   private int A5DocNro ;
   private int A1319RpiNroSequ ;
   private int GX_INS6 ;
   private int A18ForCod ;
   private int A21DoeNroAssi ;
   private int A22DvoNroVolu ;
   private int GX_INS45 ;
   private int GX_INS7 ;
   private int A27DvoNroTomb ;
   /// <summary>
   /// Loop counter shared by S161 and S191.
   /// </summary>
   private int AV204i ;
   private int GX_INS37 ;
   private int GX_INS2 ;
   private int GX_INS98 ;
   private int GX_INS99 ;
   private int A1116DviNroRepo ;
   private int A35DviNroItem ;
   private int GX_INS8 ;
   private int A6LpuCod ;
   private int AV261LpuCodAux ;
   private int GX_I ;
   private int GX_J ;
   private decimal AV152DoeValor ;
   private decimal A953TidValDiaA ;
   private decimal A403DoeValor ;
   private String AV190EndPastaArquivos ;
   private String AV440ValEncoding ;
   private String AV229IndTabelasImportar ;
   private String Gx_time ;
   private String AV189EndArquivo ;
   private String AV377TemErro ;
   private String AV441ValLinha ;
   /// <summary>
   /// Columns of the current line, indexed from 0.
   /// </summary>
   private String[] AV446VetTextos ;
   private String Gx_msg ;
   private String AV18AtdDesIdentificacao ;
   private String AV295NumeracaoAutoridade ;
   private String AV76DataAutoridade ;
   private String AV17AtdCodCampo ;
   private String AV472LocalEventoAutoridade ;
   private String AV398TidValConfigEtqLombada ;
   private String AV381TidCod ;
   private String AV392TidDes ;
   private String AV182EdiNomCompleto ;
   private String AV179EdiNomAbre ;
   private String AV473EdiDesEndereco ;
   private String AV474EdiNomBairro ;
   private String AV181EdiNomCida ;
   private String AV176EdiCodUF ;
   private String AV186EdiNroCEP ;
   private String AV187EdiNroFone ;
   private String AV475EdiCodEMail ;
   private String AV178EdiDesURL ;
   private String AV208IdiCod ;
   private String AV210IdiDes ;
   private String AV264LpuNom ;
   private String AV78DatChar10 ;
   private String AV63CodSubcampo ;
   private String AV442ValOcorrencia ;
   private String AV218IndCampoIdentificado ;
   private String AV219IndDeveGravar ;
   private String AV50CedValIndi ;
   private String AV351ScdCodEnti ;
   private String AV355ScdTipEnti ;
   private String AV389TidCodOriginal ;
   private String AV476DviNomArquivo ;
   private String AV86DeveProsseguir ;
   private String AV408TpaCod ;
   private String AV169DvoDesMoti ;
   private String AV38CaeNom ;
   private String AV278NroExemplarChar ;
   private String AV100DitValExtensaoPeriodo ;
   private String AV98DitNroVolume ;
   private String[] AV443Vet2Textos ;
   private String AV96DitNroEdicao ;
   private String AV93DitAnoEdicao ;
   private String AV304PerDesAbrevTitulo ;
   private String AV307PerDesLongoTitulo ;
   private String AV309PerDesSemAcentoCompleta ;
   private String AV317PrdCod ;
   private String A794PerDesAbre ;
   private String A795PerDesLong ;
   private String A269PerDesSemA ;
   private String A266PrdCod ;
   private String Gx_emsg ;
   private String AV265LpuNomSemA ;
   private String GXt_char2 ;
   private String AV135DoeCodAssinante ;
   private String AV162DscSituacaoAssinatura ;
   private String AV137DoeCodProp ;
   private String AV159DscExemplar ;
   private String GXt_char4 ;
   private String AV378TextoBase ;
   private String AV480NroTomboChar ;
   private String AV171DvoNroPatrimonio ;
   private String AV64CodTipoDocumento ;
   private String AV411TxtAux15 ;
   private String AV320PrimeiraLetra ;
   private String AV221IndExisteAutoridade ;
   private String scmdbuf ;
   private String A1TidCod ;
   private String A942TidDes ;
   private String AV394TidIndModoPublicacao ;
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
   private String A11DocNomAuto ;
   private String A15DocIndRote ;
   private String A19TpaCod ;
   private String A528DoeDesMoti ;
   private String A543DvoDesMoti ;
   private String A527DoeDesMoed ;
   private String A529DoeDesObse ;
   private String A522DoeCodProp ;
   private String A521DoeCodCent ;
   private String A519DoeCampo1L ;
   private String A530DoeIndNovo ;
   private String A520DoeCodAssi ;
   private String AV222IndExisteItem ;
   private String A487DitNroVolu ;
   private String A483DitAnoEdic ;
   private String A485DitNroEdic ;
   private String A486DitNroTomo ;
   private String AV97DitNroTomo ;
   private String A488DitTipFasc ;
   private String A489DitValExte ;
   private String A484DitCampo1L ;
   private String A32DvoNroPatr ;
   /// <summary>
   /// Table of six fixed entries held in a 15-row array; S161 reads rows 0 to 5.
   /// </summary>
   private String[][] AV464Vt6TermoRelacionador ;
   private String A652FunDesAbre ;
   private String A92FunNom ;
   private String A653FunTipRela ;
   private String A556EdiDesUrl ;
   private String A552EdiCodEMai ;
   private String A564EdiNroFone ;
   private String A563EdiNroCEP ;
   private String A553EdiCodUF ;
   private String A560EdiNomCida ;
   private String A559EdiNomBair ;
   private String A555EdiDesEnde ;
   private String A558EdiNomAbre ;
   private String A2IdiCod ;
   private String A668IdiDes ;
   private String A667IdiCodMarc ;
   private String AV209IdiCodMarc ;
   private String A666IdiCampo1L ;
   private String AV207IdiCampo1L ;
   private String AV410TpaDes ;
   private String A1063TpaDsc ;
   private String A190CaeNom ;
   private String A394CaeIndVesp ;
   private String A390CaeCampo1L ;
   private String A1066CaeIndAcum ;
   private String AV477IndExiste ;
   private String A38DviNomArqu ;
   private String A37DviTipArqu ;
   private String A538DviCampo1L ;
   private String AV241JaTemLOCAL ;
   private String A94LpuNomSemA ;
   private String A694LpuNom ;
   private DateTime AV77DataNula ;
   private DateTime AV105DocDatInse ;
   private DateTime AV168DvoDatEfetivoRecebimento ;
   private DateTime AV166DvoDatBaix ;
   private DateTime AV167DvoDatCadastramento ;
   private DateTime AV95DitDatPublicacao ;
   private DateTime AV141DoeDatInicioAssinatura ;
   private DateTime AV479DoeDatFimAssinatura ;
   private DateTime A10DocDatInse ;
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
   /// Tested after each subroutine call; when true, the run ends through cleanup.
   /// </summary>
   private bool returnInSub ;
   private bool n9PerNro ;
   private bool n266PrdCod ;
   private bool n1100TidTipAcer ;
   private bool n1101TidInd1 ;
   private bool n1319RpiNroSequ ;
   private bool n18ForCod ;
   private bool n32DvoNroPatr ;
   private bool n2IdiCod ;
   private bool n1063TpaDsc ;
   private bool n1066CaeIndAcum ;
   private bool n1116DviNroRepo ;
   private String AV270NotasAutoridade ;
   private String AV73CvdValConteudo ;
   private String AV72CvdValCont ;
   private String AV170DvoDesVolume ;
   private String A544DvoDesVolu ;
   /// <summary>
   /// Default data store; its cache provider is given the table name after each write.
   /// </summary>
   private IGxDataStore dsDefault ;
   private GxFile AV16Arquivo ;
   /// <summary>
   /// One relation list per source file. Each entry pairs a number read from that file with the key
   /// created for it, and the lists exist only for the current run.
   /// </summary>
   private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV368SdtRolRelacionamentoAutores ;
   private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV367SdtRolRelacionamentoAssuntos ;
   private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV371SdtRolRelacionamentoLocalPublicacao ;
   private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV370SdtRolRelacionamentoEditoras ;
   private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV372SdtRolRelacionamentoPeriodicos ;
   /// <summary>
   /// Cursor provider built in initialize. Each execute(n) is followed by close(n), and most writes
   /// are followed by a status check.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Single-row buffers that the cursors fill; index 0 holds the current row.
   /// </summary>
   private String[] P01E13_A1TidCod ;
   private String[] P01E13_A942TidDes ;
   private int[] P01E17_A22DvoNroVolu ;
   private int[] P01E17_A5DocNro ;
   private String[] P01E17_A487DitNroVolu ;
   private short[] P01E110_A42FunCod ;
   private String[] P01E110_A652FunDesAbre ;
   private String[] P01E113_A2IdiCod ;
   private bool[] P01E113_n2IdiCod ;
   private String[] P01E113_A668IdiDes ;
   private String[] P01E115_A19TpaCod ;
   private String[] P01E115_A1063TpaDsc ;
   private bool[] P01E115_n1063TpaDsc ;
   private String[] P01E119_A190CaeNom ;
   private short[] P01E119_A24CaeCod ;
   private int[] P01E121_A1116DviNroRepo ;
   private bool[] P01E121_n1116DviNroRepo ;
   private short[] P01E121_A36DviNroVinc ;
   private int[] P01E121_A35DviNroItem ;
   private int[] P01E121_A5DocNro ;
   private String[] P01E121_A38DviNomArqu ;
   private String[] P01E124_A94LpuNomSemA ;
   private String[] P01E124_A694LpuNom ;
   private int[] P01E124_A6LpuCod ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV359SdtItemRelacionamentoAutores ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV358SdtItemRelacionamentoAssuntos ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV364SdtRelacionamentoLocalPublicacao ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV363SdtRelacionamentoEditoras ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV360SdtItemRelacionamentoPeriodicos ;
}

}
