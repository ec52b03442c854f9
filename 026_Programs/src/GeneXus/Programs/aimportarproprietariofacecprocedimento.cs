/*
 * Imports a library catalogue into the database from caret-separated text files in one folder,
 * plus one multiline text parameter, using cursors and helper procedures. execute or executeSubmit
 * stores the folder, encoding, stage flags and text. initialize then builds the collections and
 * cursors, and executePrivate seeds lookup rows (function terms, acquisition types, loan
 * categories, collection types) before running up to nine stages, each switched on by an S at its
 * position in the flags string. The author, subject, publisher and area stages fill in-memory maps
 * from source numbers to database numbers, and the title, title-author and title-subject stages
 * read those maps, so skipping an earlier stage leaves the later lookups empty. Routines S111 to
 * S211 take no parameters and exchange all data through instance fields, and cleanup commits and
 * ends the run on each return path.
 */
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance holds every value of a run in fields: the A-prefixed fields are column buffers
   /// for the cursors, and the AV-prefixed fields are working values. The S routines read and write
   /// these fields instead of taking parameters, so the order in which executePrivate sets fields
   /// and calls routines is part of their contract.
   /// </summary>
   public class aimportarproprietariofacecprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is true here,
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public aimportarproprietariofacecprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context and shares its data stores. IsMain is false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public aimportarproprietariofacecprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; all release work is done by cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. The folder path is trimmed and joined directly
      /// to each file name, so it must already end with a path separator: "C:\data\" gives
      /// "C:\data\autor.txt". The encoding is passed to every dfropen call, the flags string
      /// selects stages by position, and the text feeds stage 9. initialize must run before
      /// executePrivate because it creates the collections, arrays and cursors that executePrivate
      /// uses.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           string aP2_IndTabelasImportar ,
                           string aP3_ParmValTexto )
      {
         this.AV206EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV477ValEncoding = aP1_ValEncoding;
         this.AV248IndTabelasImportar = aP2_IndTabelasImportar;
         this.AV322ParmValTexto = aP3_ParmValTexto;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once and does the import on a thread-pool thread, using a fresh instance that
      /// receives the four parameters. SetSubmitInitialConfig gives that instance's own context the
      /// caller's settings, and initialize runs here, before queuing, so the queued object is
      /// complete when the pool thread picks it up.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 string aP2_IndTabelasImportar ,
                                 string aP3_ParmValTexto )
      {
         aimportarproprietariofacecprocedimento objaimportarproprietariofacecprocedimento;
         objaimportarproprietariofacecprocedimento = new aimportarproprietariofacecprocedimento();
         objaimportarproprietariofacecprocedimento.AV206EndPastaArquivos = aP0_EndPastaArquivos;
         objaimportarproprietariofacecprocedimento.AV477ValEncoding = aP1_ValEncoding;
         objaimportarproprietariofacecprocedimento.AV248IndTabelasImportar = aP2_IndTabelasImportar;
         objaimportarproprietariofacecprocedimento.AV322ParmValTexto = aP3_ParmValTexto;
         objaimportarproprietariofacecprocedimento.context.SetSubmitInitialConfig(context);
         objaimportarproprietariofacecprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportarproprietariofacecprocedimento);
      }

      /// <summary>
      /// Pool-thread entry: stateInfo is the instance that executeSubmit queued, and only that
      /// instance's fields are used.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((aimportarproprietariofacecprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the whole import. It aborts early only when the author file is missing and the text
      /// parameter is blank. It then seeds the lookup tables, runs each flagged stage in the fixed
      /// order 1 to 9, writes the closing messages and calls cleanup. Maps built by earlier stages
      /// are read by later ones within the same run and are never persisted, so each map lives only
      /// for one call.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was filled by initialize, so this message shows the time at which the instance
         // was set up.
         GX_msglist.addItem("entrei na procedure as "+Gx_time);
         AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "autor.txt");
         AV18Arquivo.Source = AV205EndArquivo;
         // The guard needs both conditions: if autor.txt exists, or if AV322ParmValTexto holds any
         // non-blank text, the run continues. A call that only imports classifications through
         // stage 9 therefore works without any files in the folder.
         if ( ! AV18Arquivo.Exists( ) && String.IsNullOrEmpty(StringUtil.RTrim( AV322ParmValTexto)) )
         {
            AV412TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo autores.txt não encontrado: "+StringUtil.Trim( AV205EndArquivo));
            cleanup();
            // AV412TemErro is set to S before leaving so the flag reflects the abort; cleanup
            // still commits, but nothing has been written yet at this point.
            if (true) return;
         }
         AV84DataNula = DateTime.MinValue;
         // Fetches the spine-label configuration into AV433TidValConfigEtqLombada before S201
         // runs, because S111 copies it into each collection-type row it inserts.
         new retornaconfiguracaoconfetqlom(context ).execute( out  AV433TidValConfigEtqLombada) ;
         // The seeding order is fixed: S161 function terms, S181 acquisition types, S211 loan
         // categories, S201 collection types. These must exist before any stage runs, because
         // later code writes codes such as acquisition type I, loan category 1 and collection type
         // 0 straight into new rows.
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S181 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S211 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S201 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Stage 1 (flag position 1) reads autor.txt and builds the author map. With the flags
         // "SNNNNNNNN" only this stage runs.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 1, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "autor.txt");
            // The file is reopened here even though AV18Arquivo checked it earlier, because the
            // existence check used GxFile while reading goes through the context's delimited-file
            // reader.
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            // The loop runs while dfrnext returns 0. Each pass reads the current record, up to
            // 2000 characters, into AV478ValLinha, and the status is kept in AV364Ret but not
            // tested.
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               // pgsp060 is given the line and the separator "^", and its output array is then
               // read by zero-based position. The array is created with 100 slots in initialize,
               // so a field index up to 99 is within bounds.
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               // Field 0 is the author's number in the source data and field 1 is its heading. For
               // the line "12^Author A", AV24AtdNroOrigem becomes 12 and AV20AtdDesIdentificacao
               // becomes "Author A". A non-numeric field 0 is turned into a number by
               // NumberUtil.Val with "." as the decimal point before the cast.
               AV24AtdNroOrigem = (int)(NumberUtil.Val( AV484VetTextos[0], "."));
               AV20AtdDesIdentificacao = StringUtil.Trim( AV484VetTextos[1]);
               AV19AtdCodCampo = "100";
               // Field code "100" marks these as author headings. trataimportacaoautoridade
               // returns the database number in AV21AtdNro, and the pair (source 12, database
               // number) is stored so that stage 6 can translate author numbers from
               // titulo_autor.txt.
               new trataimportacaoautoridade(context ).execute(  AV19AtdCodCampo,  AV20AtdDesIdentificacao,  "  ", out  AV21AtdNro) ;
               // A new item object is made for each line, because the collection keeps the object
               // that is added; reusing one item would make every entry share the last line's
               // values.
               AV386SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = (long)(AV24AtdNroOrigem);
               AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = (long)(AV21AtdNro);
               AV399SdtRolRelacionamentoAutores.Add(AV386SdtItemRelacionamentoAutores, 0);
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 2 (flag position 2) does the same for indexacao.txt with field code "150". It
         // fills the subject map that stage 7 reads.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 2, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "indexacao.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV19AtdCodCampo = "150";
               AV24AtdNroOrigem = (int)(NumberUtil.Val( AV484VetTextos[0], "."));
               AV20AtdDesIdentificacao = StringUtil.Trim( AV484VetTextos[1]);
               new trataimportacaoautoridade(context ).execute(  AV19AtdCodCampo,  AV20AtdDesIdentificacao,  "  ", out  AV21AtdNro) ;
               AV385SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = (long)(AV24AtdNroOrigem);
               AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = (long)(AV21AtdNro);
               AV398SdtRolRelacionamentoAssuntos.Add(AV385SdtItemRelacionamentoAssuntos, 0);
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 3 (flag position 3) reads editora.txt. Field 0 is the source publisher number,
         // field 1 the full name and field 2 the city. S171 then registers each publisher and
         // records its number mapping.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 3, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "editora.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV204EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV198EdiNomCompleto = StringUtil.Trim( AV484VetTextos[1]);
               // The city is cut to its first 35 characters before the NULL test. A literal "NULL"
               // in the file becomes an empty city, so the text NULL is never stored as a city
               // name.
               AV197EdiNomCida = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[2]), 1, 35);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV197EdiNomCida), "NULL") == 0 )
               {
                  AV197EdiNomCida = "";
               }
               // The abbreviated name is the first 70 characters of the full name; names of 70
               // characters or fewer are kept whole.
               AV194EdiNomAbre = StringUtil.Substring( AV198EdiNomCompleto, 1, 70);
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 4 (flag position 4) reads area.txt and maps each source area number to a database
         // area. Every area is paired with the subarea "Geral".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 4, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "area.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               // The source area number is cast to short, as is the area number stage 5 compares
               // it with, so both sides of that comparison use the same 16-bit range.
               AV14AcoNroOrigem = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV11AcoDes = StringUtil.Trim( AV484VetTextos[1]);
               AV371SacNom = "Geral";
               // Returns both the area number and the subarea number. Only the area number goes
               // into the map; stage 5 later sets the subarea to 1 whenever an area match is
               // found.
               new trataimportacaoareadeconhecimentocomsubarea(context ).execute(  AV11AcoDes,  AV371SacNom, out  AV12AcoNro, out  AV372SacNro) ;
               AV384SdtItemRelacionamentoArea = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV384SdtItemRelacionamentoArea.gxTpr_Nroentidadede = (long)(AV14AcoNroOrigem);
               AV384SdtItemRelacionamentoArea.gxTpr_Nroentidadepara = (long)(AV12AcoNro);
               AV397SdtRolRelacionamentoArea.Add(AV384SdtItemRelacionamentoArea, 0);
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 5 (flag position 5) reads titulo.txt and creates one document row per line. Field
         // positions used: 0 document number (used as-is, not remapped), 1 title, 3 subtitle, 5
         // collection type, 6 insertion date, 7 source area, 8 source publisher, 21 ISBN and 24
         // edition year. A line needs at least 25 fields for position 24 to hold data.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 5, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "titulo.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV442Titulo = StringUtil.Trim( AV484VetTextos[1]);
               AV409Subtitulo = StringUtil.Trim( AV484VetTextos[3]);
               // Only the first three characters of the type code are kept, so a source value of
               // NULL arrives here as "NUL". That is why the test below compares with "NUL" and
               // not "NULL".
               AV416TidCod = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[5]), 1, 3);
               AV86DatChar10 = StringUtil.Substring( AV484VetTextos[6], 1, 10);
               AV14AcoNroOrigem = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[7]), "."));
               AV204EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[8]), "."));
               AV249ISBN = StringUtil.Trim( AV484VetTextos[21]);
               AV111DocAnoEdic = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[24]), "."));
               // Period and language are cleared for each line. The period number is written into
               // the document row by S121.
               AV336PerNro = 0;
               AV225IdiCod = "";
               if ( ( StringUtil.StrCmp(AV416TidCod, "NUL") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV416TidCod)) )
               {
                  // "0" is one of the three collection types that S201 seeds, so a missing type
                  // still refers to an existing type row.
                  AV416TidCod = "0";
               }
               AV115DocDatInse = DateTime.MinValue;
               // A blank date leaves AV115DocDatInse at DateTime.MinValue. Otherwise every "." in
               // the first ten characters is turned into "/" before pgsp069 converts the text to a
               // date.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV86DatChar10)) )
               {
                  AV86DatChar10 = StringUtil.StringReplace( AV86DatChar10, ".", "/");
                  new pgsp069(context ).execute(  AV86DatChar10, out  AV115DocDatInse) ;
               }
               // Linear search of the area map, using the collection's 1-based Item. The first
               // entry whose source number equals field 7 gives the database area and sets the
               // subarea to 1. With no match, both stay 0, and S121 still writes them as non-null
               // values.
               AV12AcoNro = 0;
               AV372SacNro = 0;
               AV515GXV1 = 1;
               while ( AV515GXV1 <= AV397SdtRolRelacionamentoArea.Count )
               {
                  AV384SdtItemRelacionamentoArea = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV397SdtRolRelacionamentoArea.Item(AV515GXV1));
                  if ( AV14AcoNroOrigem == AV384SdtItemRelacionamentoArea.gxTpr_Nroentidadede )
                  {
                     AV12AcoNro = (short)(AV384SdtItemRelacionamentoArea.gxTpr_Nroentidadepara);
                     AV372SacNro = 1;
                     break;
                  }
                  AV515GXV1 = (int)(AV515GXV1+1);
               }
               // S121 inserts the document row, so it must follow the area lookup and the date
               // conversion above, whose results it copies.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV442Titulo)) )
               {
                  // Field writes go through S191, which reads these eight fields as its inputs:
                  // AV99 the field sequence, AV50 the field repetition, AV101 the subfield, AV378
                  // and AV379 the group and subfield repetition, and then either text in
                  // AV79CvdValCont (entity type NU) or an entity code in AV377 (types ED and AT).
                  // Here the title goes to sequence 54, subfield 1.
                  AV99DicNroSequencia = 54;
                  AV50CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = AV442Titulo;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // A subtitle identical to the title, or the literal NULL, is dropped. This keeps
               // sequence 54 subfield 2 from repeating subfield 1.
               if ( ( StringUtil.StrCmp(AV409Subtitulo, AV442Titulo) == 0 ) || ( StringUtil.StrCmp(AV409Subtitulo, "NULL") == 0 ) )
               {
                  AV409Subtitulo = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV409Subtitulo)) )
               {
                  AV99DicNroSequencia = 54;
                  AV50CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 2;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = StringUtil.Trim( AV409Subtitulo);
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               if ( StringUtil.StrCmp(AV249ISBN, "NULL") == 0 )
               {
                  AV249ISBN = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249ISBN)) )
               {
                  // ISBN goes to sequence 7. Stage 8 writes ISBN to the same sequence from
                  // tombo.txt.
                  AV99DicNroSequencia = 7;
                  AV50CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = StringUtil.Trim( AV249ISBN);
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Looks up the database publisher for field 8 in the map from stage 3. Without
               // stage 3 in the same run the map is empty, AV201EdiNro stays 0 and no publisher
               // field is written.
               AV201EdiNro = 0;
               AV516GXV2 = 1;
               while ( AV516GXV2 <= AV403SdtRolRelacionamentoEditoras.Count )
               {
                  AV393SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV403SdtRolRelacionamentoEditoras.Item(AV516GXV2));
                  if ( AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV204EdiNroOrigem )
                  {
                     AV201EdiNro = (int)(AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
                     break;
                  }
                  AV516GXV2 = (int)(AV516GXV2+1);
               }
               if ( 0 != AV201EdiNro )
               {
                  AV99DicNroSequencia = 62;
                  AV50CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 2;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = "";
                  // The publisher is stored as an entity reference (type ED) in sequence 62,
                  // subfield 2, with empty text. The code is the number formatted to width 5 and
                  // trimmed, so 42 becomes "42".
                  AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV201EdiNro), 5, 0));
                  AV381ScdTipEnti = "ED";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 6 (flag position 6) reads titulo_autor.txt, which has pairs of document number
         // (field 0) and source author number (field 1). It links the document to the author
         // through the stage 1 map; authors absent from the map are skipped without any message.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 6, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "titulo_autor.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV24AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
               AV21AtdNro = 0;
               AV517GXV3 = 1;
               while ( AV517GXV3 <= AV399SdtRolRelacionamentoAutores.Count )
               {
                  AV386SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV399SdtRolRelacionamentoAutores.Item(AV517GXV3));
                  if ( AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV24AtdNroOrigem )
                  {
                     AV21AtdNro = (int)(AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
                     break;
                  }
                  AV517GXV3 = (int)(AV517GXV3+1);
               }
               // AV402 holds one counter per document. The first author of a document goes to
               // sequence 45 and starts a counter at 1. Each later author goes to sequence 143,
               // using the counter as repetition and then incrementing it. For document 7 with
               // authors A, B and C: A goes to 45 with repetition 1, B to 143 with repetition 1
               // and C to 143 with repetition 2.
               if ( 0 != AV21AtdNro )
               {
                  // The repetition is reset to 1 before the search, so a new document entry writes
                  // repetition 1.
                  AV230IndAchou = "N";
                  AV50CedNroRepC = 1;
                  AV518GXV4 = 1;
                  while ( AV518GXV4 <= AV402SdtRolRelacionamentoDocumentoAutores.Count )
                  {
                     AV388SdtItemRelacionamentoDocumentoAutores = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV402SdtRolRelacionamentoDocumentoAutores.Item(AV518GXV4));
                     if ( AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 == AV137DocNro )
                     {
                        AV230IndAchou = "S";
                        AV50CedNroRepC = (short)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2);
                        AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2+1;
                        break;
                     }
                     AV518GXV4 = (int)(AV518GXV4+1);
                  }
                  if ( StringUtil.StrCmp(AV230IndAchou, "S") == 0 )
                  {
                     AV99DicNroSequencia = 143;
                  }
                  else
                  {
                     AV99DicNroSequencia = 45;
                     AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                     AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 = (long)(AV137DocNro);
                     AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = 1;
                     AV402SdtRolRelacionamentoDocumentoAutores.Add(AV388SdtItemRelacionamentoDocumentoAutores, 0);
                  }
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = "";
                  // The author code is formatted to width 6 (the publisher code uses width 5) and
                  // written as entity type AT with empty text.
                  AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV21AtdNro), 6, 0));
                  AV381ScdTipEnti = "AT";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 7 (flag position 7) reads titulo_idexacao.txt with document and source subject
         // pairs, translates the subject through the stage 2 map, and writes every match to
         // sequence 135 as entity type AT.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 7, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "titulo_idexacao.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV24AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
               AV21AtdNro = 0;
               AV519GXV5 = 1;
               while ( AV519GXV5 <= AV398SdtRolRelacionamentoAssuntos.Count )
               {
                  AV385SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV398SdtRolRelacionamentoAssuntos.Item(AV519GXV5));
                  if ( AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV24AtdNroOrigem )
                  {
                     AV21AtdNro = (int)(AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
                     break;
                  }
                  AV519GXV5 = (int)(AV519GXV5+1);
               }
               if ( 0 != AV21AtdNro )
               {
                  AV230IndAchou = "N";
                  AV50CedNroRepC = 1;
                  AV520GXV6 = 1;
                  // Searches the per-document counters in AV401. On a match the counter is
                  // incremented before it is read, so the repetition is the incremented value.
                  while ( AV520GXV6 <= AV401SdtRolRelacionamentoDocumentoAssuntos.Count )
                  {
                     AV387SdtItemRelacionamentoDocumentoAssuntos = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV401SdtRolRelacionamentoDocumentoAssuntos.Item(AV520GXV6));
                     if ( AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero1 == AV137DocNro )
                     {
                        AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2 = AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2+1;
                        AV50CedNroRepC = (short)(AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2);
                        break;
                     }
                     AV520GXV6 = (int)(AV520GXV6+1);
                  }
                  // AV230IndAchou is set to N above and is not changed by the search loop, so this
                  // branch runs on every pass and appends a counter entry starting at 1 for the
                  // document.
                  if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
                  {
                     AV387SdtItemRelacionamentoDocumentoAssuntos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                     AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero1 = (long)(AV137DocNro);
                     AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2 = 1;
                     AV401SdtRolRelacionamentoDocumentoAssuntos.Add(AV387SdtItemRelacionamentoDocumentoAssuntos, 0);
                  }
                  AV99DicNroSequencia = 135;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = "";
                  AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV21AtdNro), 6, 0));
                  AV381ScdTipEnti = "AT";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 8 (flag position 8) reads tombo.txt, one line per physical copy. Fields: 0
         // accession number, 1 document number, 3 edition year, 7 edition, 10 copy sequence, 11
         // ISBN, 13 call number, 20 acquisition type, 22 volume text and 24 ISSN.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 8, 1), "S") == 0 )
         {
            AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos) + StringUtil.Trim( "tombo.txt");
            AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV478ValLinha, 2000) ;
               AV364Ret = GXt_int1;
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV184DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
               AV103DitAnoEdicao = StringUtil.Trim( AV484VetTextos[3]);
               AV188Edicao = StringUtil.Trim( AV484VetTextos[7]);
               AV159DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[10]), "."));
               AV249ISBN = StringUtil.Trim( AV484VetTextos[11]);
               AV54Chamada = StringUtil.Trim( AV484VetTextos[13]);
               AV445TpaCod = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[20]), 1, 3);
               AV176DscVolume = StringUtil.Trim( AV484VetTextos[22]);
               AV250ISSN = StringUtil.Trim( AV484VetTextos[24]);
               // Cursor 0 looks for the document. The first row returned sets the flag and the
               // loop breaks, and status 101 ends the loop with no row. A document missing from
               // the database only adds a message naming the document and accession numbers, and
               // the line is skipped.
               AV237IndExiste = "N";
               /* Using cursor P01EM2 */
               pr_default.execute(0, new Object[] {AV137DocNro});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5DocNro = P01EM2_A5DocNro[0];
                  A506DocInd1 = P01EM2_A506DocInd1[0];
                  AV237IndExiste = "S";
                  if (true) break;
               }
               pr_default.close(0);
               if ( StringUtil.StrCmp(AV237IndExiste, "N") == 0 )
               {
                  GX_msglist.addItem("Doc.: "+StringUtil.Str( (decimal)(AV137DocNro), 6, 0)+" - Tombo: "+StringUtil.Str( (decimal)(AV184DvoNroTomb), 9, 0)+" - documento não encontrado");
               }
               else
               {
                  // Edition goes to sequence 57, ISBN to sequence 7 (also blanked when it reads
                  // "Inexistente"), call number to sequence 180 and ISSN to sequence 8. Each one
                  // is written only when non-blank after the NULL check.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Edicao)) )
                  {
                     AV99DicNroSequencia = 57;
                     AV50CedNroRepC = 1;
                     AV101DisNroSequenciaSubcampo = 1;
                     AV378ScdNroAgru = 1;
                     AV379ScdNroRepS = 1;
                     AV79CvdValCont = StringUtil.Trim( AV188Edicao);
                     AV377ScdCodEnti = "";
                     AV381ScdTipEnti = "NU";
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  if ( ( StringUtil.StrCmp(AV249ISBN, "NULL") == 0 ) || ( StringUtil.StrCmp(AV249ISBN, "Inexistente") == 0 ) )
                  {
                     AV249ISBN = "";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249ISBN)) )
                  {
                     AV99DicNroSequencia = 7;
                     AV50CedNroRepC = 1;
                     AV101DisNroSequenciaSubcampo = 1;
                     AV378ScdNroAgru = 1;
                     AV379ScdNroRepS = 1;
                     AV79CvdValCont = StringUtil.Trim( AV249ISBN);
                     AV377ScdCodEnti = "";
                     AV381ScdTipEnti = "NU";
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV54Chamada, "NULL") == 0 )
                  {
                     AV54Chamada = "";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Chamada)) )
                  {
                     AV99DicNroSequencia = 180;
                     AV50CedNroRepC = 1;
                     AV101DisNroSequenciaSubcampo = 1;
                     AV378ScdNroAgru = 1;
                     AV379ScdNroRepS = 1;
                     AV79CvdValCont = StringUtil.Trim( AV54Chamada);
                     AV377ScdCodEnti = "";
                     AV381ScdTipEnti = "NU";
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  if ( StringUtil.StrCmp(AV250ISSN, "NULL") == 0 )
                  {
                     AV250ISSN = "";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250ISSN)) )
                  {
                     AV99DicNroSequencia = 8;
                     AV50CedNroRepC = 1;
                     AV101DisNroSequenciaSubcampo = 1;
                     AV378ScdNroAgru = 1;
                     AV379ScdNroRepS = 1;
                     AV79CvdValCont = StringUtil.Trim( AV250ISSN);
                     AV377ScdCodEnti = "";
                     AV381ScdTipEnti = "NU";
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // Splits the volume text into volume, tome or free extension. If
                  // verificatextoalfanumerico returns N for the whole text, it is the volume
                  // as-is. Otherwise the prefix decides. "V. 2 T. 1" gives volume from characters
                  // 3-5 ("2") and tome from 8-9 ("1"). "T.3" gives tome "3". "VOL.12" gives volume
                  // "12" when the helper returns N for characters 5-8. "1 TOMO II" gives volume "1
                  // " and tome "2". Anything else goes whole into the extension.
                  AV108DitNroVolume = "";
                  AV185DvoNroTomo = 0;
                  AV110DitValExtensaoPeriodo = "";
                  AV107DitNroTomo = "";
                  if ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp( AV176DscVolume), "N") == 0 )
                  {
                     AV108DitNroVolume = AV176DscVolume;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV176DscVolume, 1, 2)), "V.") == 0 )
                     {
                        AV108DitNroVolume = StringUtil.Trim( StringUtil.Substring( AV176DscVolume, 3, 3));
                        if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV176DscVolume, 6, 2)), "T.") == 0 )
                        {
                           AV107DitNroTomo = StringUtil.Trim( StringUtil.Substring( AV176DscVolume, 8, 2));
                        }
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV176DscVolume, 1, 2)), "T.") == 0 )
                     {
                        AV107DitNroTomo = StringUtil.Trim( StringUtil.Substring( AV176DscVolume, 3, 2));
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV176DscVolume, 1, 4)), "VOL.") == 0 )
                     {
                        if ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp( StringUtil.Substring( AV176DscVolume, 5, 4)), "N") == 0 )
                        {
                           AV108DitNroVolume = StringUtil.Trim( StringUtil.Substring( AV176DscVolume, 5, 4));
                        }
                     }
                     else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV176DscVolume, 3, 4)), "TOMO") == 0 )
                     {
                        AV108DitNroVolume = StringUtil.Substring( AV176DscVolume, 1, 2);
                        // Only the exact text "II" at characters 8-9 gives tome 2; any other value
                        // after TOMO, including "I" or "III", gives tome 1.
                        if ( StringUtil.StrCmp(StringUtil.Substring( AV176DscVolume, 8, 2), "II") == 0 )
                        {
                           AV107DitNroTomo = "2";
                        }
                        else
                        {
                           AV107DitNroTomo = "1";
                        }
                     }
                     else
                     {
                        AV110DitValExtensaoPeriodo = StringUtil.Trim( AV176DscVolume);
                     }
                  }
                  // Every copy is placed in unit 1. A copy sequence of 0 (missing or non-numeric
                  // field 10) becomes 1, so the copy key never uses sequence 0.
                  AV451UndCodAux = 1;
                  if ( 0 == AV159DoeNroSequ )
                  {
                     AV159DoeNroSequ = 1;
                  }
                  // AV186DvoNroVolu comes back by ref from garnorex245 and is the volume key used by
                  // both S141 and S151.
                  new garnorex245(context ).execute( ref  AV137DocNro, ref  AV186DvoNroVolu) ;
                  // "I" is the acquisition type that S181 seeds, so copies with no usable type
                  // still refer to an existing row.
                  if ( ( StringUtil.StrCmp(AV445TpaCod, "NUL") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV445TpaCod)) )
                  {
                     AV445TpaCod = "I";
                  }
                  // Fixed defaults for the copy and volume rows: value 0, no discard date or
                  // reason, and today's date (set in initialize) for publication, cataloguing and
                  // receipt. Location and loan category are both 1, the category that S211
                  // inserts.
                  AV163DoeValor = 0;
                  if ( StringUtil.StrCmp(AV103DitAnoEdicao, "NULL") == 0 )
                  {
                     AV103DitAnoEdicao = "";
                  }
                  AV106DitNroEdicao = "";
                  AV178DvoDatBaix = DateTime.MinValue;
                  AV181DvoDesMoti = "";
                  AV105DitDatPublicacao = Gx_date;
                  AV179DvoDatCadastramento = Gx_date;
                  AV180DvoDatEfetivoRecebimento = Gx_date;
                  AV279LocCod = 1;
                  AV38CaeCod = 1;
                  // The order is required. S131 inserts the copy row, S141 inserts the volume row
                  // only if it is absent, and S151 inserts the item row whose key combines the
                  // copy (document, unit, sequence) and the volume number from garnorex245.
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            AV364Ret = context.FileIOInstance.dfrclose();
         }
         // Stage 9 (flag position 9) takes its lines from AV322ParmValTexto instead of a file.
         // Each line is "document^classification", and each non-blank classification is written to
         // sequence 40.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 9, 1), "S") == 0 )
         {
            AV353QtdLinhas = ((int)((LVCharUtil.LinesWrap(AV322ParmValTexto, (decimal)(9999)))));
            AV221i = 1;
            while ( AV221i <= AV353QtdLinhas )
            {
               AV478ValLinha = LVCharUtil.GetLineWrap(AV322ParmValTexto, AV221i, (short)(9999));
               new pgsp060(context ).execute(  AV478ValLinha,  "^", out  AV484VetTextos, out  AV359QtdTextos, out  AV412TemErro, out  Gx_msg) ;
               AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
               AV510Classficacao = StringUtil.Trim( AV484VetTextos[1]);
               if ( StringUtil.StrCmp(AV510Classficacao, "NULL") == 0 )
               {
                  AV510Classficacao = "";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV510Classficacao)) )
               {
                  AV99DicNroSequencia = 40;
                  AV50CedNroRepC = 1;
                  AV101DisNroSequenciaSubcampo = 1;
                  AV378ScdNroAgru = 1;
                  AV379ScdNroRepS = 1;
                  AV79CvdValCont = AV510Classficacao;
                  AV377ScdCodEnti = "";
                  AV381ScdTipEnti = "NU";
                  S191 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV221i = (int)(AV221i+1);
            }
         }
         // These closing messages are added after the flagged stages finish, whatever messages
         // about missing documents were added along the way.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         cleanup();
      }

      /// <summary>
      /// Makes sure the collection type in AV416TidCod exists. Cursor 1 reads the first matching
      /// row, and if none is found a row is inserted with fixed defaults, the description in
      /// AV427TidDes and the spine-label setting read at startup.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICATABELATIPOESTADOACERVO' Routine */
         AV239IndExisteAutoridade = "N";
         /* Using cursor P01EM3 */
         pr_default.execute(1, new Object[] {AV416TidCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1TidCod = P01EM3_A1TidCod[0];
            A942TidDes = P01EM3_A942TidDes[0];
            AV239IndExisteAutoridade = "S";
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
         {
            // The publication-mode flag is recomputed here from the code alone: S only for code
            // "P", N otherwise. The insert uses this recomputed value, so for the codes 0, 1 and 6
            // that S201 passes it is N.
            if ( StringUtil.StrCmp(AV416TidCod, "P") == 0 )
            {
               AV429TidIndModoPublicacao = "S";
            }
            else
            {
               AV429TidIndModoPublicacao = "N";
            }
            A1TidCod = AV416TidCod;
            A942TidDes = AV427TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = AV433TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV429TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            /*
               INSERT RECORD ON TABLE T0001

            */
            if (true)
            {
               /* Using cursor P01EM4 */
               pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
               pr_default.close(2);
               // The table is marked as updated in the smart cache after every insert attempt, so
               // later cached reads of it are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("T0001");
               // Status 1 from the insert sets context.Gx_err to 1 and loads the GXM_noupdate
               // message into Gx_emsg. Processing goes on; no caller in this class reads these
               // values.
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
      }

      /// <summary>
      /// Inserts the document row from the values stage 5 collected, with an empty author-name
      /// column and routing flag N. No lookup comes before the insert; its result is reported only
      /// through context.Gx_err and Gx_emsg, and the field writes that follow in stage 5 run either
      /// way.
      /// </summary>
      protected void S121( )
      {
         /* 'VERIFICATABELADOCUMENTO' Routine */
         A5DocNro = AV137DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV115DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV416TidCod;
         A9PerNro = AV336PerNro;
         n9PerNro = false;
         A7AcoNro = AV12AcoNro;
         n7AcoNro = false;
         A8SacNro = AV372SacNro;
         n8SacNro = false;
         A493DocAnoEdic = AV111DocAnoEdic;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         if (true)
         {
            /* Using cursor P01EM5 */
            pr_default.execute(3, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A493DocAnoEdic, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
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
      }

      /// <summary>
      /// Inserts the copy row keyed by document, unit and copy sequence. Only the acquisition type
      /// and value come from the stage 8 line; dates are DateTime.MinValue, supplier is 0 and text
      /// columns are empty.
      /// </summary>
      protected void S131( )
      {
         /* 'VERIFICATABELADOEXEMPLAR' Routine */
         A5DocNro = AV137DocNro;
         A16UndCod = AV451UndCodAux;
         A17DoeNroSequ = AV159DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV445TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV163DoeValor;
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
         if (true)
         {
            /* Using cursor P01EM6 */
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
      }

      /// <summary>
      /// Inserts a volume row only when cursor 5 finds no row for this document and volume number.
      /// Because of this check, several copies of the same volume can share one volume row.
      /// </summary>
      protected void S141( )
      {
         /* 'VERIFICATABELADOVOLUME' Routine */
         AV240IndExisteItem = "N";
         /* Using cursor P01EM7 */
         pr_default.execute(5, new Object[] {AV137DocNro, AV186DvoNroVolu});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A22DvoNroVolu = P01EM7_A22DvoNroVolu[0];
            A5DocNro = P01EM7_A5DocNro[0];
            A487DitNroVolu = P01EM7_A487DitNroVolu[0];
            AV240IndExisteItem = "S";
            if (true) break;
         }
         pr_default.close(5);
         if ( StringUtil.StrCmp(AV240IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV137DocNro;
            A22DvoNroVolu = AV186DvoNroVolu;
            // Values are cut to their column sizes before the insert: volume 5 characters, edition
            // year 5, edition number 12 and extension 20. The tome text is passed without cutting.
            A487DitNroVolu = StringUtil.Substring( AV108DitNroVolume, 1, 5);
            A483DitAnoEdic = StringUtil.Substring( AV103DitAnoEdicao, 1, 5);
            A485DitNroEdic = StringUtil.Substring( AV106DitNroEdicao, 1, 12);
            A105DitDatPubl = AV105DitDatPublicacao;
            A486DitNroTomo = AV107DitNroTomo;
            A488DitTipFasc = "N";
            A489DitValExte = StringUtil.Substring( AV110DitValExtensaoPeriodo, 1, 20);
            A484DitCampo1L = "";
            if (true)
            {
               /* Using cursor P01EM8 */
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
      }

      /// <summary>
      /// Inserts the item row that links copy and volume with the accession number from tombo.txt.
      /// The situation is fixed at 2 with type G, and the loan category also goes into the category
      /// column. AV182 and AV183 are only given empty values in initialize, so the description and
      /// asset number columns are written empty.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICATABELADEITEMVOLUME' Routine */
         A5DocNro = AV137DocNro;
         A16UndCod = AV451UndCodAux;
         A17DoeNroSequ = AV159DoeNroSequ;
         A22DvoNroVolu = AV186DvoNroVolu;
         A23DvoNroTomo = AV185DvoNroTomo;
         A542DvoDatbaix = AV178DvoDatBaix;
         A543DvoDesMoti = AV181DvoDesMoti;
         A544DvoDesVolu = AV182DvoDesVolume;
         A27DvoNroTomb = AV184DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV38CaeCod;
         A28DvoDatEfet = AV180DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV179DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A32DvoNroPatr = AV183DvoNroPatrimonio;
         n32DvoNroPatr = false;
         A25LocCod = AV279LocCod;
         A1144DvoCodCate = AV38CaeCod;
         n1144DvoCodCate = false;
         A33DvoCodUnid = AV451UndCodAux;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         if (true)
         {
            /* Using cursor P01EM9 */
            pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu});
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
      }

      /// <summary>
      /// Seeds the relator terms. It fills the first six rows of the 15x4 table with code, name,
      /// abbreviation and a P or S type, then for each of those six codes inserts a row through
      /// cursor 9 when cursor 8 finds none. Rows 7 to 15 stay empty and are not visited, because
      /// the loop stops at 6.
      /// </summary>
      protected void S161( )
      {
         /* 'VERIFICATERMORELACIONA' Routine */
         AV502Vt6TermoRelacionador[0][0] = "1";
         AV502Vt6TermoRelacionador[0][1] = "Coordenador";
         AV502Vt6TermoRelacionador[0][2] = "coord.";
         AV502Vt6TermoRelacionador[0][3] = "P";
         AV502Vt6TermoRelacionador[1][0] = "2";
         AV502Vt6TermoRelacionador[1][1] = "Organizador";
         AV502Vt6TermoRelacionador[1][2] = "org.";
         AV502Vt6TermoRelacionador[1][3] = "P";
         AV502Vt6TermoRelacionador[2][0] = "3";
         AV502Vt6TermoRelacionador[2][1] = "Elaborador";
         AV502Vt6TermoRelacionador[2][2] = "elab.";
         AV502Vt6TermoRelacionador[2][3] = "P";
         AV502Vt6TermoRelacionador[3][0] = "4";
         AV502Vt6TermoRelacionador[3][1] = "Editor";
         AV502Vt6TermoRelacionador[3][2] = "ed.";
         AV502Vt6TermoRelacionador[3][3] = "S";
         AV502Vt6TermoRelacionador[4][0] = "5";
         AV502Vt6TermoRelacionador[4][1] = "Tradutor";
         AV502Vt6TermoRelacionador[4][2] = "trad.";
         AV502Vt6TermoRelacionador[4][3] = "S";
         AV502Vt6TermoRelacionador[5][0] = "6";
         AV502Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV502Vt6TermoRelacionador[5][2] = "il.";
         AV502Vt6TermoRelacionador[5][3] = "S";
         AV221i = 1;
         while ( AV221i <= 6 )
         {
            // AV221i counts from 1, so AV221i-1 is the row index. The same counter is used by S181
            // and the stage 9 loop; none of these runs inside another's loop, so the counter is
            // not overwritten while a loop is using it.
            AV216FunCod = (short)(NumberUtil.Val( AV502Vt6TermoRelacionador[AV221i-1][0], "."));
            AV239IndExisteAutoridade = "N";
            /* Using cursor P01EM10 */
            pr_default.execute(8, new Object[] {AV216FunCod});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A42FunCod = P01EM10_A42FunCod[0];
               A652FunDesAbre = P01EM10_A652FunDesAbre[0];
               AV239IndExisteAutoridade = "S";
               if (true) break;
            }
            pr_default.close(8);
            if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
            {
               A42FunCod = AV216FunCod;
               A92FunNom = AV502Vt6TermoRelacionador[AV221i-1][1];
               A652FunDesAbre = AV502Vt6TermoRelacionador[AV221i-1][2];
               A653FunTipRela = AV502Vt6TermoRelacionador[AV221i-1][3];
               /*
                  INSERT RECORD ON TABLE T0040

               */
               if (true)
               {
                  /* Using cursor P01EM11 */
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
            }
            AV221i = (int)(AV221i+1);
         }
      }

      /// <summary>
      /// Registers a publisher. trataimportacaoeditora returns its database number, the pair
      /// (source number, database number) is added to the map that stage 5 searches, and cursor 10
      /// then writes the contact columns, city and abbreviated name for that number. The URL,
      /// e-mail, phone, postal code, state, district and address fields are only given empty values
      /// in initialize, so those columns receive empty strings. No status is checked after the
      /// write.
      /// </summary>
      protected void S171( )
      {
         /* 'VERIFICATABELADEEDITORA' Routine */
         new trataimportacaoeditora(context ).execute(  AV198EdiNomCompleto, out  AV201EdiNro) ;
         AV393SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadede = (long)(AV204EdiNroOrigem);
         AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = (long)(AV201EdiNro);
         AV403SdtRolRelacionamentoEditoras.Add(AV393SdtRelacionamentoEditoras, 0);
         if (true)
         {
            /* Using cursor P01EM12 */
            pr_default.execute(10, new Object[] {AV193EdiDesURL, AV189EdiCodEMail, AV203EdiNroFone, AV202EdiNroCEP, AV190EdiCodUF, AV197EdiNomCida, AV196EdiNomBairro, AV192EdiDesEndereco, AV194EdiNomAbre, AV201EdiNro});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("pet002");
         }
      }

      protected void S181( )
      {
         /* 'VERIFICATABELATIPOAQUISICAO' Routine */
         AV221i = 1;
         while ( AV221i <= 4 )
         {
            if ( AV221i == 1 )
            {
               AV445TpaCod = "1";
               AV447TpaDes = "Compra";
            }
            else if ( AV221i == 2 )
            {
               AV445TpaCod = "2";
               AV447TpaDes = "Doação";
            }
            else if ( AV221i == 3 )
            {
               AV445TpaCod = "I";
               AV447TpaDes = "Ignorado";
            }
            else if ( AV221i == 4 )
            {
               AV445TpaCod = "3";
               AV447TpaDes = "Permuta";
            }
            AV239IndExisteAutoridade = "N";
            /* Using cursor P01EM13 */
            pr_default.execute(11, new Object[] {AV445TpaCod});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A19TpaCod = P01EM13_A19TpaCod[0];
               A1063TpaDsc = P01EM13_A1063TpaDsc[0];
               n1063TpaDsc = P01EM13_n1063TpaDsc[0];
               AV239IndExisteAutoridade = "S";
               if (true) break;
            }
            pr_default.close(11);
            if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
            {
               A19TpaCod = AV445TpaCod;
               A1063TpaDsc = AV447TpaDes;
               n1063TpaDsc = false;
               if (true)
               {
                  /* Using cursor P01EM14 */
                  pr_default.execute(12, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("T0006");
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
            AV221i = (int)(AV221i+1);
         }
      }

      /// <summary>
      /// Writes one catalogue field for the current document from the shared fields: pmap003 is
      /// called in mode UPD, then pmap001 in mode INS, with the same document, sequence and
      /// repetition. The mode literals are placed in GXt_char2 and GXt_char3 because ref parameters
      /// need assignable variables. Every argument is passed by ref, so these fields may come back
      /// changed.
      /// </summary>
      protected void S191( )
      {
         /* 'GRAVACEDOC' Routine */
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepC, ref  AV52CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepC, ref  AV378ScdNroAgru, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepS, ref  AV79CvdValCont, ref  AV377ScdCodEnti, ref  AV381ScdTipEnti) ;
      }

      /// <summary>
      /// Seeds collection types 0, 1 and 6 through S111, each with a description equal to its code.
      /// The AV429 value set before each call is replaced inside S111.
      /// </summary>
      protected void S201( )
      {
         /* 'VERIFICATABELATIPOACERVO' Routine */
         AV416TidCod = "0";
         AV427TidDes = "0";
         AV429TidIndModoPublicacao = "N";
         S111 ();
         if (returnInSub) return;
         AV416TidCod = "1";
         AV427TidDes = "1";
         AV429TidIndModoPublicacao = "S";
         S111 ();
         if (returnInSub) return;
         AV416TidCod = "6";
         AV427TidDes = "6";
         AV429TidIndModoPublicacao = "N";
         S111 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts loan categories 1 and 2 with no existence check beforehand. On a repeat run the
      /// insert status decides the outcome, recorded in context.Gx_err as in the other inserts.
      /// Category 1 is the one that stage 8 assigns to every volume item.
      /// </summary>
      protected void S211( )
      {
         /* 'VERIFICATABELACARACTEREMPRE' Routine */
         A24CaeCod = 1;
         A190CaeNom = "Empréstimo normal";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         if (true)
         {
            /* Using cursor P01EM15 */
            pr_default.execute(13, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            if ( (pr_default.getStatus(13) == 1) )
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
         A24CaeCod = 2;
         A190CaeNom = "Consulta interna";
         A394CaeIndVesp = "N";
         A390CaeCampo1L = "1,0";
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         if (true)
         {
            /* Using cursor P01EM16 */
            pr_default.execute(14, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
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
      }

      /// <summary>
      /// Commits all data-store work under this procedure's name and closes connections only when
      /// this instance created its own context. It then exits, so no code after a cleanup call
      /// runs.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "importarproprietariofacecprocedimento",pr_default);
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
      /// Must run before executePrivate. It gives every string an empty value, creates the six
      /// relationship maps and the 100-slot field array, and binds the cursor output buffers. It
      /// also sets Gx_date and Gx_time, which the stages use for row dates and the start message.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV205EndArquivo = "";
         AV18Arquivo = new GxFile(context.GetPhysicalPath());
         AV412TemErro = "";
         AV84DataNula = DateTime.MinValue;
         AV433TidValConfigEtqLombada = "";
         AV478ValLinha = "";
         // 100 slots cover every field position read by the stages, the highest being 24.
         AV484VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV484VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         Gx_msg = "";
         AV20AtdDesIdentificacao = "";
         AV19AtdCodCampo = "";
         AV386SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV399SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV385SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV398SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV198EdiNomCompleto = "";
         AV197EdiNomCida = "";
         AV194EdiNomAbre = "";
         AV11AcoDes = "";
         AV371SacNom = "";
         AV384SdtItemRelacionamentoArea = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV397SdtRolRelacionamentoArea = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV442Titulo = "";
         AV409Subtitulo = "";
         AV416TidCod = "";
         AV86DatChar10 = "";
         AV249ISBN = "";
         AV225IdiCod = "";
         AV115DocDatInse = DateTime.MinValue;
         AV79CvdValCont = "";
         AV377ScdCodEnti = "";
         AV381ScdTipEnti = "";
         AV403SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV393SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV230IndAchou = "";
         AV402SdtRolRelacionamentoDocumentoAutores = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV401SdtRolRelacionamentoDocumentoAssuntos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV387SdtItemRelacionamentoDocumentoAssuntos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV103DitAnoEdicao = "";
         AV188Edicao = "";
         AV54Chamada = "";
         AV445TpaCod = "";
         AV176DscVolume = "";
         AV250ISSN = "";
         AV237IndExiste = "";
         scmdbuf = "";
         P01EM2_A5DocNro = new int[1] ;
         P01EM2_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         AV108DitNroVolume = "";
         AV110DitValExtensaoPeriodo = "";
         AV107DitNroTomo = "";
         AV106DitNroEdicao = "";
         AV178DvoDatBaix = DateTime.MinValue;
         AV181DvoDesMoti = "";
         AV105DitDatPublicacao = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV179DvoDatCadastramento = DateTime.MinValue;
         AV180DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV510Classficacao = "";
         AV239IndExisteAutoridade = "";
         P01EM3_A1TidCod = new string[] {""} ;
         P01EM3_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         AV429TidIndModoPublicacao = "";
         AV427TidDes = "";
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
         Gx_emsg = "";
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
         AV153DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV240IndExisteItem = "";
         P01EM7_A22DvoNroVolu = new int[1] ;
         P01EM7_A5DocNro = new int[1] ;
         P01EM7_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A544DvoDesVolu = "";
         AV182DvoDesVolume = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         AV183DvoNroPatrimonio = "";
         A34DvoTipSitu = "";
         // The relator table is jagged: 15 rows of 4 strings, all set to empty so that unused rows
         // hold "" rather than null.
         AV502Vt6TermoRelacionador = new string [15][] ;
         GX_I = 0;
         for ( ; GX_I < 15; GX_I++ )
         {
            AV502Vt6TermoRelacionador[GX_I] = new string[4];
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 15 )
         {
            GX_J = 1;
            while ( GX_J <= 4 )
            {
               AV502Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         P01EM10_A42FunCod = new short[1] ;
         P01EM10_A652FunDesAbre = new string[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         AV193EdiDesURL = "";
         AV189EdiCodEMail = "";
         AV203EdiNroFone = "";
         AV202EdiNroCEP = "";
         AV190EdiCodUF = "";
         AV196EdiNomBairro = "";
         AV192EdiDesEndereco = "";
         A556EdiDesUrl = "";
         A552EdiCodEMai = "";
         A564EdiNroFone = "";
         A563EdiNroCEP = "";
         A553EdiCodUF = "";
         A560EdiNomCida = "";
         A559EdiNomBair = "";
         A555EdiDesEnde = "";
         A558EdiNomAbre = "";
         AV447TpaDes = "";
         P01EM13_A19TpaCod = new string[] {""} ;
         P01EM13_A1063TpaDsc = new string[] {""} ;
         P01EM13_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         GXt_char2 = "";
         AV52CedValIndi = "";
         GXt_char3 = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         // Each inner array lists the output buffers for one cursor, by position. Index 0
         // (P01EM2), 1 (P01EM3), 5 (P01EM7), 8 (P01EM10) and 11 (P01EM13) have buffers, and the
         // rest are write-only. The position must match the number passed to pr_default.execute,
         // or a cursor's results land in the wrong fields.
         pr_default = new DataStoreProvider(context, new aimportarproprietariofacecprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01EM2_A5DocNro, P01EM2_A506DocInd1
               }
               , new Object[] {
               P01EM3_A1TidCod, P01EM3_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01EM7_A22DvoNroVolu, P01EM7_A5DocNro, P01EM7_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01EM10_A42FunCod, P01EM10_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01EM13_A19TpaCod, P01EM13_A1063TpaDsc, P01EM13_n1063TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Today's date becomes the publication, cataloguing and receipt date of every volume item
         // created in this run.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned by the file reads; it is stored after each call but not tested.
      /// </summary>
      private short AV364Ret ;
      private short AV14AcoNroOrigem ;
      private short AV12AcoNro ;
      private short AV372SacNro ;
      private short AV111DocAnoEdic ;
      private short AV99DicNroSequencia ;
      /// <summary>
      /// Field repetition passed to S191. Stages 6 and 7 set it from the per-document counters, and
      /// all other writes set it to 1.
      /// </summary>
      private short AV50CedNroRepC ;
      private short AV101DisNroSequenciaSubcampo ;
      private short AV378ScdNroAgru ;
      private short AV379ScdNroRepS ;
      private short GXt_int1 ;
      private short AV159DoeNroSequ ;
      private short AV185DvoNroTomo ;
      private short AV451UndCodAux ;
      private short AV279LocCod ;
      private short AV38CaeCod ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short A493DocAnoEdic ;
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
      private short AV216FunCod ;
      private short A42FunCod ;
      private short AV48CedNroArtigo ;
      private int AV359QtdTextos ;
      private int AV24AtdNroOrigem ;
      private int AV21AtdNro ;
      private int AV204EdiNroOrigem ;
      /// <summary>
      /// Document number shared by the stages, S121 to S151 and S191. It comes straight from each
      /// line and is never translated through a map.
      /// </summary>
      private int AV137DocNro ;
      private int AV336PerNro ;
      private int AV515GXV1 ;
      private int AV201EdiNro ;
      private int AV516GXV2 ;
      private int AV517GXV3 ;
      private int AV518GXV4 ;
      private int AV519GXV5 ;
      private int AV520GXV6 ;
      private int AV184DvoNroTomb ;
      private int A5DocNro ;
      private int AV186DvoNroVolu ;
      private int AV353QtdLinhas ;
      /// <summary>
      /// Loop counter shared by S161, S181 and stage 9.
      /// </summary>
      private int AV221i ;
      private int GX_INS1 ;
      private int GX_INS5 ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int GX_INS37 ;
      private int GX_INS98 ;
      private int AV49CedNroItem ;
      private int GX_INS99 ;
      private int GX_I ;
      private int GX_J ;
      private decimal AV163DoeValor ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      /// <summary>
      /// Folder prefix; it is trimmed and joined to each file name with no separator added.
      /// </summary>
      private string AV206EndPastaArquivos ;
      private string AV477ValEncoding ;
      /// <summary>
      /// Stage switches, one character per stage; position n set to S enables stage n.
      /// </summary>
      private string AV248IndTabelasImportar ;
      private string Gx_time ;
      private string AV205EndArquivo ;
      private string AV412TemErro ;
      private string AV433TidValConfigEtqLombada ;
      private string AV478ValLinha ;
      /// <summary>
      /// Fields of the current line by position, refilled by pgsp060 for each line.
      /// </summary>
      private string[] AV484VetTextos ;
      private string Gx_msg ;
      private string AV20AtdDesIdentificacao ;
      private string AV19AtdCodCampo ;
      private string AV198EdiNomCompleto ;
      private string AV197EdiNomCida ;
      private string AV194EdiNomAbre ;
      private string AV11AcoDes ;
      private string AV371SacNom ;
      private string AV442Titulo ;
      private string AV409Subtitulo ;
      private string AV416TidCod ;
      private string AV86DatChar10 ;
      private string AV249ISBN ;
      private string AV225IdiCod ;
      private string AV377ScdCodEnti ;
      private string AV381ScdTipEnti ;
      private string AV230IndAchou ;
      private string AV103DitAnoEdicao ;
      private string AV188Edicao ;
      private string AV54Chamada ;
      private string AV445TpaCod ;
      private string AV176DscVolume ;
      private string AV250ISSN ;
      private string AV237IndExiste ;
      private string scmdbuf ;
      private string A506DocInd1 ;
      private string AV108DitNroVolume ;
      private string AV110DitValExtensaoPeriodo ;
      private string AV107DitNroTomo ;
      private string AV106DitNroEdicao ;
      private string AV181DvoDesMoti ;
      private string AV510Classficacao ;
      private string AV239IndExisteAutoridade ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string AV429TidIndModoPublicacao ;
      private string AV427TidDes ;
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
      private string Gx_emsg ;
      private string A11DocNomAuto ;
      private string A15DocIndRote ;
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
      private string AV240IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A32DvoNroPatr ;
      private string AV183DvoNroPatrimonio ;
      private string A34DvoTipSitu ;
      /// <summary>
      /// Relator table filled by S161: code, name, abbreviation and type per row.
      /// </summary>
      private string[] [] AV502Vt6TermoRelacionador ;
      private string A652FunDesAbre ;
      private string A92FunNom ;
      private string A653FunTipRela ;
      private string AV193EdiDesURL ;
      private string AV189EdiCodEMail ;
      private string AV203EdiNroFone ;
      private string AV202EdiNroCEP ;
      private string AV190EdiCodUF ;
      private string AV196EdiNomBairro ;
      private string AV192EdiDesEndereco ;
      private string A556EdiDesUrl ;
      private string A552EdiCodEMai ;
      private string A564EdiNroFone ;
      private string A563EdiNroCEP ;
      private string A553EdiCodUF ;
      private string A560EdiNomCida ;
      private string A559EdiNomBair ;
      private string A555EdiDesEnde ;
      private string A558EdiNomAbre ;
      private string AV447TpaDes ;
      private string A1063TpaDsc ;
      private string GXt_char2 ;
      private string AV52CedValIndi ;
      private string GXt_char3 ;
      private string A190CaeNom ;
      private string A394CaeIndVesp ;
      private string A390CaeCampo1L ;
      private string A1066CaeIndAcum ;
      private DateTime AV84DataNula ;
      private DateTime AV115DocDatInse ;
      private DateTime AV178DvoDatBaix ;
      private DateTime AV105DitDatPublicacao ;
      private DateTime Gx_date ;
      private DateTime AV179DvoDatCadastramento ;
      private DateTime AV180DvoDatEfetivoRecebimento ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV153DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Checked after every routine call; when true, executePrivate calls cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n9PerNro ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n1319RpiNroSequ ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n1063TpaDsc ;
      private bool n1066CaeIndAcum ;
      /// <summary>
      /// Multiline text read by stage 9; when it is non-blank, the run can go on without autor.txt.
      /// </summary>
      private string AV322ParmValTexto ;
      private string AV79CvdValCont ;
      private string A544DvoDesVolu ;
      private string AV182DvoDesVolume ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider; the numbers 0 to 14 passed to execute select the cursors in the order
      /// bound in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P01EM2_A5DocNro ;
      private string[] P01EM2_A506DocInd1 ;
      private string[] P01EM3_A1TidCod ;
      private string[] P01EM3_A942TidDes ;
      private int[] P01EM7_A22DvoNroVolu ;
      private int[] P01EM7_A5DocNro ;
      private string[] P01EM7_A487DitNroVolu ;
      private short[] P01EM10_A42FunCod ;
      private string[] P01EM10_A652FunDesAbre ;
      private string[] P01EM13_A19TpaCod ;
      private string[] P01EM13_A1063TpaDsc ;
      private bool[] P01EM13_n1063TpaDsc ;
      /// <summary>
      /// Source-to-database maps for authors, subjects, areas and publishers. Each entry pairs a
      /// source number with a database number and is searched linearly, first match wins.
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV399SdtRolRelacionamentoAutores ;
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV398SdtRolRelacionamentoAssuntos ;
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV397SdtRolRelacionamentoArea ;
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV403SdtRolRelacionamentoEditoras ;
      /// <summary>
      /// Per-document counters for stages 6 and 7: the first number is the document, the second the
      /// next repetition to use.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV402SdtRolRelacionamentoDocumentoAutores ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV401SdtRolRelacionamentoDocumentoAssuntos ;
      private GxFile AV18Arquivo ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV386SdtItemRelacionamentoAutores ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV385SdtItemRelacionamentoAssuntos ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV384SdtItemRelacionamentoArea ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV393SdtRelacionamentoEditoras ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV388SdtItemRelacionamentoDocumentoAutores ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV387SdtItemRelacionamentoDocumentoAssuntos ;
   }

}
