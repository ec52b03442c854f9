/*
 * Imports periodicals, their issues and the issues' subjects from four text files in one folder
 * into the catalogue tables. The first two passes read assunto.txt and
 * kardex_fasciculo_assunto.txt into in-memory parallel arrays. One array pair maps source subject
 * numbers to the authority numbers pmap053 finds; the other maps the numbers in AV398Vt14NroTombo
 * to those authorities. The kardex.txt pass then creates a periodical row, a document, catalogue
 * fields and a subscription for each line, and records each periodical's document number. The
 * final pass over kardex_fasciculo.txt creates issues and copies under those documents and
 * attaches subject fields. The passes must run in this order, because each one reads arrays that
 * earlier passes filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure whose whole state lives in instance fields, so one instance serves one
   /// run. Both execute and executeSubmit call initialize before executePrivate. Every return path
   /// of executePrivate goes through cleanup.
   /// </summary>
   public class importarsabiokardex : GXProcedure
   {
      /// <summary>
      /// Builds a standalone context with its own data stores and marks the instance as main, which
      /// makes cleanup close the connections this instance opened. The theme name is applied to
      /// that new context only.
      /// </summary>
      public importarsabiokardex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and data stores. IsMain is false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public importarsabiokardex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import synchronously on the caller's thread. aP0_EndPastaArquivos is trimmed and
      /// joined directly to each file name, so it must already end with a path separator; without
      /// one, the file name runs into the folder's last segment. aP1_ValEncoding is passed to every
      /// dfropen call.
      /// </summary>
      public void execute( String aP0_EndPastaArquivos ,
                           String aP1_ValEncoding )
      {
         this.AV167EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV382ValEncoding = aP1_ValEncoding;
         // initialize must come first. It allocates the lookup arrays, builds pr_default and sets
         // Gx_time, which the opening message of executePrivate prints.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once and runs the import on a thread-pool thread. A fresh instance with its own
      /// context is used, so the background run shares no fields with this one. The caller's
      /// context goes to SetSubmitInitialConfig before initialize builds the new instance's cursor
      /// provider.
      /// </summary>
      public void executeSubmit( String aP0_EndPastaArquivos ,
                                 String aP1_ValEncoding )
      {
         importarsabiokardex objimportarsabiokardex;
         objimportarsabiokardex = new importarsabiokardex();
         objimportarsabiokardex.AV167EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarsabiokardex.AV382ValEncoding = aP1_ValEncoding;
         objimportarsabiokardex.context.SetSubmitInitialConfig(context);
         objimportarsabiokardex.initialize();
         // objimportarsabiokardex is the state object, so executePrivateCatch runs executePrivate
         // on that new instance, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarsabiokardex);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarsabiokardex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Reads the files in four passes, kept in this order because each pass consumes arrays the
      /// earlier ones filled. Within this method, a commit happens only after each periodical
      /// insert and in cleanup. The document, field and subscription writes for a kardex.txt line,
      /// and all writes of the issue pass, wait for the next such commit.
      /// </summary>
      void executePrivate( )
      {
         GX_msglist.addItem("Início do procedimento as "+Gx_time);
         AV166EndArquivo = StringUtil.Trim( AV167EndPastaArquivos) + StringUtil.Trim( "kardex_fasciculo.txt");
         AV15Arquivo.Source = AV166EndArquivo;
         // Only kardex_fasciculo.txt is checked before work starts. When it is missing, the run
         // stops with a message before anything is written; the other files are opened without a
         // check.
         if ( ! AV15Arquivo.Exists() )
         {
            AV324TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo kardex_fasciculo.txt não encontrado: "+StringUtil.Trim( AV166EndArquivo));
            cleanup();
            if (true) return;
         }
         AV60DataNula = DateTime.MinValue;
         AV201IndPrimeiraVez = "S";
         AV166EndArquivo = StringUtil.Trim( AV167EndPastaArquivos) + StringUtil.Trim( "assunto.txt");
         // dfropen opens the file in the given encoding. Each dfrnext that returns 0 moves to the
         // next record, and dfrgtxt then takes up to 2000 characters into AV383ValLinha.
         // desfrangalhatextoentreaspasirregular receives that line together with the characters ^
         // and @ and returns the pieces in AV385VetTextos, which is zero-based.
         AV303Ret = context.FileIOInstance.dfropen( AV166EndArquivo, 1024, "", "#", AV382ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV303Ret = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "^",  "@", out  AV385VetTextos, out  AV298QtdTextos) ;
            // For this pass, position 0 gives the source subject number and position 2 the
            // identification text; the field code is fixed at 150.
            AV16AtdCodCampo = "150";
            AV20AtdNroOrigem = (int)(NumberUtil.Val( AV385VetTextos[0], "."));
            AV17AtdDesIdentificacao = StringUtil.Trim( AV385VetTextos[2]);
            // garnorex016 gets the identification text and the length 50 and returns
            // AV21AtdValOrdenacao. pmap053 looks the authority up with that value and the text;
            // AV19AtdNroExistente is 0 on every call.
            new garnorex016(context ).execute(  AV17AtdDesIdentificacao,  50, out  AV21AtdValOrdenacao) ;
            AV19AtdNroExistente = 0;
            new pmap053(context ).execute(  AV21AtdValOrdenacao,  AV17AtdDesIdentificacao,  AV19AtdNroExistente, out  AV18AtdNro, out  AV190IndAchou) ;
            // Only subjects that pmap053 reports as found (S) enter the map. A subject that is not
            // found is dropped, so kardex_fasciculo_assunto.txt entries that point at it keep
            // authority 0. Position k of AV395Vt13NroAssunto and of AV396Vt13NroAutoridade
            // describe the same subject. More than 19999 found subjects makes the write throw
            // IndexOutOfRangeException.
            if ( StringUtil.StrCmp(AV190IndAchou, "S") == 0 )
            {
               AV286QtdAssunto = (int)(AV286QtdAssunto+1);
               AV395Vt13NroAssunto[AV286QtdAssunto-1] = AV20AtdNroOrigem;
               AV396Vt13NroAutoridade[AV286QtdAssunto-1] = AV18AtdNro;
            }
         }
         AV303Ret = context.FileIOInstance.dfrclose();
         AV201IndPrimeiraVez = "S";
         AV166EndArquivo = StringUtil.Trim( AV167EndPastaArquivos) + StringUtil.Trim( "kardex_fasciculo_assunto.txt");
         AV303Ret = context.FileIOInstance.dfropen( AV166EndArquivo, 1024, "", "#", AV382ValEncoding);
         // Every line of kardex_fasciculo_assunto.txt appends one entry, even when its subject is
         // not in the map, so AV398Vt14NroTombo and AV397Vt14NroAutoridade stay index-aligned.
         // Position 0 is the number compared later with the issue lines, and position 1 the
         // subject number. An unmatched entry keeps the 0 its array was created with.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV303Ret = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "^",  "@", out  AV385VetTextos, out  AV298QtdTextos) ;
            AV290QtdFasciculosIndexados = (int)(AV290QtdFasciculosIndexados+1);
            AV398Vt14NroTombo[AV290QtdFasciculosIndexados-1] = (int)(NumberUtil.Val( AV385VetTextos[0], "."));
            AV240NroAssuntoAuxiliar = (int)(NumberUtil.Val( AV385VetTextos[1], "."));
            // Linear search of the subject map in which the first match wins. Setting AV181i to
            // AV286QtdAssunto before the increment ends the loop. Example: with AV286QtdAssunto 3
            // and a match at AV181i 2, AV181i becomes 3, then 4, and 4 <= 3 stops the loop. A
            // subject listed twice in assunto.txt therefore resolves to its first authority.
            AV181i = 1;
            while ( AV181i <= AV286QtdAssunto )
            {
               if ( AV395Vt13NroAssunto[AV181i-1] == AV240NroAssuntoAuxiliar )
               {
                  AV397Vt14NroAutoridade[AV290QtdFasciculosIndexados-1] = AV396Vt13NroAutoridade[AV181i-1];
                  AV181i = AV286QtdAssunto;
               }
               AV181i = (int)(AV181i+1);
            }
         }
         AV303Ret = context.FileIOInstance.dfrclose();
         AV166EndArquivo = StringUtil.Trim( AV167EndPastaArquivos) + StringUtil.Trim( "kardex.txt");
         AV303Ret = context.FileIOInstance.dfropen( AV166EndArquivo, 1024, "", "#", AV382ValEncoding);
         // Each kardex.txt line is one periodical. Positions used: 0 number, 1 title, 2 optional
         // text, 3 frequency name, 4 place name, 5 publisher name, 19 date text.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV303Ret = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "^",  "@", out  AV385VetTextos, out  AV298QtdTextos) ;
            AV273PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV385VetTextos[0]), "."));
            // StringUtil.Substring is 1-based here. A 60-character title keeps characters 1 to 20
            // as the abbreviated title and 1 to 50 as the long title; a shorter title is kept
            // whole in both.
            AV267PerDesAbrevTitulo = StringUtil.Substring( AV385VetTextos[1], 1, 20);
            AV270PerDesLongoTitulo = StringUtil.Substring( AV385VetTextos[1], 1, 50);
            GXt_char2 = AV272PerDesSemAcentoCompleta;
            // The 50-character long title, not the full column, is what garnorex016 receives here.
            new garnorex016(context ).execute(  AV270PerDesLongoTitulo,  50, out  GXt_char2) ;
            AV272PerDesSemAcentoCompleta = GXt_char2;
            // Maps the frequency name in position 3 to a three-letter code by StrCmp. Any other
            // text, an empty field included, falls back to MES, the same code as Mensal. Example:
            // Quinzenal gives QZN, while a name missing from the list also gives MES.
            if ( StringUtil.StrCmp(AV385VetTextos[3], "Anual") == 0 )
            {
               AV280PrdCod = "ANU";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Bimestral") == 0 )
            {
               AV280PrdCod = "BIM";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Diário") == 0 )
            {
               AV280PrdCod = "DIA";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Mensal") == 0 )
            {
               AV280PrdCod = "MES";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Quadrimestral") == 0 )
            {
               AV280PrdCod = "QUA";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Quinzenal") == 0 )
            {
               AV280PrdCod = "QZN";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Semanal") == 0 )
            {
               AV280PrdCod = "SMN";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Semestral") == 0 )
            {
               AV280PrdCod = "SMT";
            }
            else if ( StringUtil.StrCmp(AV385VetTextos[3], "Trimestral") == 0 )
            {
               AV280PrdCod = "TRI";
            }
            else
            {
               AV280PrdCod = "MES";
            }
            // The periodical row goes through cursor P018Z2, slot 0 of pr_default. The n-prefixed
            // flags set to false mark PerNro and PrdCod as not null. A status of 1 after the
            // insert sets Gx_err to 1 and the GXM_noupdate message, but the line is processed
            // further either way.
            A9PerNro = AV273PerNro;
            n9PerNro = false;
            A794PerDesAbre = AV267PerDesAbrevTitulo;
            A795PerDesLong = AV270PerDesLongoTitulo;
            A269PerDesSemA = AV272PerDesSemAcentoCompleta;
            A266PrdCod = AV280PrdCod;
            n266PrdCod = false;
            /* Using cursor P018Z2 */
            pr_default.execute(0, new Object[] {n9PerNro, A9PerNro, A795PerDesLong, A794PerDesAbre, A269PerDesSemA, n266PrdCod, A266PrdCod});
            pr_default.close(0);
            // Marks table pet001 as changed in the smart cache, so cached reads of it are not
            // served after this insert.
            dsDefault.SmartCacheProvider.SetUpdated("pet001");
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Commits this periodical insert together with everything still pending from the
            // previous line. Writes made below for this line stay open until the next line reaches
            // this point or cleanup commits.
            context.CommitDataStores("importarsabiokardex",pr_default);
            AV108DocNro = 0;
            // AV108DocNro is set to 0 before garnorex004 fills it by reference. The resulting number
            // keys the document row, every catalogue field and the subscription of this
            // periodical.
            new garnorex004(context ).execute( ref  AV108DocNro) ;
            // Position 19 supplies the date text. Its first 10 characters lose their hyphens, so a
            // value in yyyy-mm-dd form reaches pgsp220 as yyyymmdd. The subscription start date
            // below is converted the same way.
            AV61DatChar10 = StringUtil.Substring( AV385VetTextos[19], 1, 10);
            AV61DatChar10 = StringUtil.StringReplace( AV61DatChar10, "-", "");
            new pgsp220(context ).execute(  AV61DatChar10, out  AV86DocDatInse) ;
            // S121 reads these two codes, together with AV108DocNro, AV86DocDatInse and
            // AV273PerNro, to insert the document row, so all of them must be set before it runs.
            AV327TidCod = "PER";
            AV185IdiCod = "POR";
            S121 ();
            // returnInSub is tested after each subroutine. When it is set, the run ends through
            // cleanup, which still commits what has been written.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Item 0 and article 0 address every field written in this pass. The issue pass uses
            // the volume number and article 1 instead, so its fields land on a different item of
            // the same document.
            AV41CedNroItem = 0;
            AV40CedNroArtigo = 0;
            AV44CedValIndi = "";
            // Position 2 is written only when it is neither the literal NULL nor blank. Every
            // field write below follows one pattern. pmap003 runs in mode UPD with document, item,
            // article, sequence, repetition and indicators. pmap001 then runs in mode INS with the
            // same keys plus group, subfield, subfield repetition, content text, entity code and
            // entity type.
            if ( ( StringUtil.StrCmp(AV385VetTextos[2], "NULL") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV385VetTextos[2])) )
            {
               AV70DicNroSequencia = 8;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV317ScdNroAgru = 1;
               AV318ScdNroRepS = 1;
               AV58CvdValCont = AV385VetTextos[2];
               AV316ScdCodEnti = "";
               AV320ScdTipEnti = "NU";
               // The mode strings travel by ref in the scratch fields GXt_char2 and GXt_char3, so
               // each is reassigned immediately before its call rather than relying on what the
               // previous call left there.
               GXt_char2 = "UPD";
               new pmap003(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
               GXt_char3 = "INS";
               new pmap001(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            }
            AV70DicNroSequencia = 50;
            AV42CedNroRepC = 1;
            AV72DisNroSequenciaSubcampo = 1;
            AV317ScdNroAgru = 1;
            AV318ScdNroRepS = 1;
            AV58CvdValCont = "";
            // Sequence 50 carries the periodical number as an entity code of type PE. Str pads the
            // number to 5 characters and Trim removes the padding, so 42 is written as 42 rather
            // than with three leading spaces.
            AV316ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV273PerNro), 5, 0));
            AV320ScdTipEnti = "PE";
            GXt_char3 = "UPD";
            new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
            GXt_char2 = "INS";
            new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            AV70DicNroSequencia = 54;
            AV42CedNroRepC = 1;
            AV72DisNroSequenciaSubcampo = 1;
            AV317ScdNroAgru = 1;
            AV318ScdNroRepS = 1;
            // Sequence 54 carries the 50-character long title as plain content, with an empty
            // entity code and type NU.
            AV58CvdValCont = AV270PerDesLongoTitulo;
            AV316ScdCodEnti = "";
            AV320ScdTipEnti = "NU";
            GXt_char3 = "UPD";
            new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
            GXt_char2 = "INS";
            new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            // When position 4 is not NULL, S291 turns the place name into AV230LpuCod. This block
            // then writes sequence 50 with entity type PE and the periodical number, the same
            // values as the write just above; the place code itself is written only by the next
            // block.
            AV233LpuNom = AV385VetTextos[4];
            if ( StringUtil.StrCmp(AV233LpuNom, "NULL") != 0 )
            {
               // garnorex016 gets the place name and the length 30. Its result in AV234LpuNomSemA
               // is the value S291 searches by, so it must be refreshed before each S291 call.
               GXt_char3 = AV234LpuNomSemA;
               new garnorex016(context ).execute(  AV233LpuNom,  30, out  GXt_char3) ;
               AV234LpuNomSemA = GXt_char3;
               S291 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV70DicNroSequencia = 50;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV317ScdNroAgru = 1;
               AV318ScdNroRepS = 1;
               AV58CvdValCont = "";
               AV316ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV273PerNro), 5, 0));
               AV320ScdTipEnti = "PE";
               GXt_char3 = "UPD";
               new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            }
            AV233LpuNom = AV385VetTextos[4];
            // Repeats the name conversion and the S291 lookup, then writes sequence 62, subfield
            // 1, with the place code as entity type LP.
            if ( StringUtil.StrCmp(AV233LpuNom, "NULL") != 0 )
            {
               GXt_char3 = AV234LpuNomSemA;
               new garnorex016(context ).execute(  AV233LpuNom,  30, out  GXt_char3) ;
               AV234LpuNomSemA = GXt_char3;
               S291 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV70DicNroSequencia = 62;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 1;
               AV317ScdNroAgru = 1;
               AV318ScdNroRepS = 1;
               AV58CvdValCont = "";
               AV316ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV230LpuCod), 5, 0));
               AV320ScdTipEnti = "LP";
               GXt_char3 = "UPD";
               new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            }
            AV160EdiNomCompleto = AV385VetTextos[5];
            // trataimportacaoeditora is called with the publisher name even when that name is
            // NULL, and returns AV163EdiNro. Only a name other than NULL leads to a field write.
            // That write shares sequence 62 and repetition 1 with the place and is told apart by
            // subfield 2 and entity type ED.
            new trataimportacaoeditora(context ).execute(  AV160EdiNomCompleto, out  AV163EdiNro) ;
            if ( StringUtil.StrCmp(AV160EdiNomCompleto, "NULL") != 0 )
            {
               AV70DicNroSequencia = 62;
               AV42CedNroRepC = 1;
               AV72DisNroSequenciaSubcampo = 2;
               AV317ScdNroAgru = 1;
               AV318ScdNroRepS = 1;
               AV58CvdValCont = "";
               AV316ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV163EdiNro), 5, 0));
               AV320ScdTipEnti = "ED";
               GXt_char3 = "UPD";
               new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
               GXt_char2 = "INS";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
            }
            // Stores the pair of periodical number and document number at the same index, which
            // S301 reads back in the issue pass. At most 9999 periodicals fit; the next write
            // throws IndexOutOfRangeException. A periodical number repeated in kardex.txt gets a
            // second entry, but S301 returns the first one.
            AV294QtdPeriodicos = (int)(AV294QtdPeriodicos+1);
            AV394Vt12NroPeriodico[AV294QtdPeriodicos-1] = AV273PerNro;
            AV393Vt12NroDocumento[AV294QtdPeriodicos-1] = AV108DocNro;
            // AV227LocCod is assigned only in this loop and is read later by S151. If kardex.txt
            // has no lines, the copies written in the issue pass carry location 0.
            AV357UndCod = 1;
            AV128DoeNroSequ = 1;
            AV118DoeCodProp = "";
            AV61DatChar10 = StringUtil.Substring( AV385VetTextos[19], 1, 10);
            AV61DatChar10 = StringUtil.StringReplace( AV61DatChar10, "-", "");
            new pgsp220(context ).execute(  AV61DatChar10, out  AV121DoeDatInicioAssinatura) ;
            AV352TpaCod = "C";
            AV227LocCod = 1;
            AV172ForCod = 0;
            AV116DoeCodAssinante = "";
            AV141DscSituacaoAssinatura = "Corrente";
            // crianovaassinatura receives the document, unit 1, sequence 1, the start date from
            // position 19, acquisition type C, supplier 0, empty codes and the situation text
            // Corrente. AV127DoeNroAssinatura is passed by ref.
            new crianovaassinatura(context ).execute(  AV108DocNro,  AV357UndCod,  AV128DoeNroSequ,  AV118DoeCodProp,  AV121DoeDatInicioAssinatura,  AV352TpaCod,  AV172ForCod,  AV116DoeCodAssinante,  AV141DscSituacaoAssinatura, ref  AV127DoeNroAssinatura) ;
         }
         AV303Ret = context.FileIOInstance.dfrclose();
         AV166EndArquivo = StringUtil.Trim( AV167EndPastaArquivos) + StringUtil.Trim( "kardex_fasciculo.txt");
         AV303Ret = context.FileIOInstance.dfropen( AV166EndArquivo, 1024, "", "#", AV382ValEncoding);
         // Second pass over kardex_fasciculo.txt, in which each line is one issue of a periodical
         // imported above. Positions: 0 periodical number, 1 the number compared with
         // AV398Vt14NroTombo, 2 year text, 3 volume text, 4 edition, 9 publication date text, 11
         // volume description.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV303Ret = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
            // Every occurrence of NULL in the raw line is removed before splitting, even inside
            // longer text, so empty fields arrive as empty strings. The earlier passes compare
            // individual fields with NULL instead.
            AV383ValLinha = StringUtil.StringReplace( AV383ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "^",  "@", out  AV385VetTextos, out  AV298QtdTextos) ;
            AV273PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV385VetTextos[0]), "."));
            AV257NroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV385VetTextos[1]), "."));
            // S301 sets AV108DocNro from the periodical map. A periodical number that was not in
            // kardex.txt leaves it at 0, and the issue, copy and subject fields of that line are
            // then written under document 0.
            S301 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The year text is upper-cased, every ANO is removed and the rest is trimmed. Example:
            // ano 12 becomes ANO 12, then a space and 12, then 12.
            AV135DscAno = StringUtil.Upper( AV385VetTextos[2]);
            AV74DitAnoEdicao = StringUtil.Trim( StringUtil.StringReplace( AV135DscAno, "ANO", ""));
            AV135DscAno = StringUtil.Trim( AV385VetTextos[3]);
            // The volume keeps the first five characters of the trimmed position 3; the edition
            // keeps the first twelve characters of position 4, untrimmed.
            AV79DitNroVolume = StringUtil.Substring( AV135DscAno, 1, 5);
            AV77DitNroEdicao = StringUtil.Substring( AV385VetTextos[4], 1, 12);
            // Unlike the periodical pass, the date text reaches pgsp069 with its hyphens in place.
            // The resulting date later serves as the issue's publication date and as both dates of
            // the copy.
            AV61DatChar10 = StringUtil.Substring( AV385VetTextos[9], 1, 10);
            new pgsp069(context ).execute(  AV61DatChar10, out  AV76DitDatPublicacao) ;
            // garnorex245 fills AV152DvoNroVolu by reference for the current document. That number
            // keys the issue row (S141), the copy (S151) and the item of the issue's subject
            // fields.
            new garnorex245(context ).execute( ref  AV108DocNro, ref  AV152DvoNroVolu) ;
            // S141 inserts the issue only when no row exists for this document and volume number.
            // If a volume number repeats for the same document, the issue keeps the year, edition
            // and date of the first line.
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV357UndCod = 1;
            // The copy number comes from garnorex106 for unit 1. The legacy number in AV257NroTombo is
            // only used to find the issue's subjects and is never stored on the copy.
            new garnorex106(context ).execute(  AV357UndCod, out  AV150DvoNroTomb, "N") ;
            // Sequence 1 matches the sequence passed to crianovaassinatura for the same document.
            // AV33CaeCod is fixed at 3 for every copy, and the publication date fills both the
            // receipt and the registration date.
            AV128DoeNroSequ = 1;
            AV33CaeCod = 3;
            AV147DvoDatEfetivoRecebimento = AV76DitDatPublicacao;
            AV146DvoDatCadastramento = AV76DitDatPublicacao;
            AV149DvoDesVolume = AV385VetTextos[11];
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Scans all entries of AV398Vt14NroTombo without an early exit, since one number can
            // carry several subjects. The first match writes the title field once; every match
            // writes a sequence 135 field with entity type AT and a growing repetition. Example:
            // entries 4 and 9 hold this line's number, with authorities 120 and 305. The title is
            // written once, then 120 with repetition 1 and 305 with repetition 2.
            AV199IndJaGravouTitulo = "N";
            AV253NroRepeticaoAssunto = 0;
            AV181i = 1;
            while ( AV181i <= AV290QtdFasciculosIndexados )
            {
               if ( AV257NroTombo == AV398Vt14NroTombo[AV181i-1] )
               {
                  AV18AtdNro = AV397Vt14NroAutoridade[AV181i-1];
                  // AV199IndJaGravouTitulo is reset to N for each issue line, so every issue with
                  // at least one subject gets its own sequence 54 title under item
                  // AV152DvoNroVolu.
                  if ( StringUtil.StrCmp(AV199IndJaGravouTitulo, "N") == 0 )
                  {
                     AV199IndJaGravouTitulo = "S";
                     AV70DicNroSequencia = 54;
                     AV41CedNroItem = AV152DvoNroVolu;
                     AV40CedNroArtigo = 1;
                     AV42CedNroRepC = 1;
                     AV72DisNroSequenciaSubcampo = 1;
                     AV317ScdNroAgru = 1;
                     AV318ScdNroRepS = 1;
                     AV58CvdValCont = "Assuntos do fascículo";
                     AV316ScdCodEnti = "";
                     AV320ScdTipEnti = "NU";
                     GXt_char2 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
                     GXt_char3 = "INS";
                     new pmap001(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
                  }
                  AV253NroRepeticaoAssunto = (short)(AV253NroRepeticaoAssunto+1);
                  AV70DicNroSequencia = 135;
                  AV41CedNroItem = AV152DvoNroVolu;
                  AV40CedNroArtigo = 1;
                  AV42CedNroRepC = AV253NroRepeticaoAssunto;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV317ScdNroAgru = 1;
                  AV318ScdNroRepS = 1;
                  AV58CvdValCont = "";
                  // The authority number is formatted to 6 characters before trimming, where
                  // periodical, place and publisher codes use 5.
                  AV316ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
                  AV320ScdTipEnti = "AT";
                  GXt_char3 = "UPD";
                  new pmap003(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
                  GXt_char2 = "INS";
                  new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV317ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV318ScdNroRepS, ref  AV58CvdValCont, ref  AV316ScdCodEnti, ref  AV320ScdTipEnti) ;
               }
               AV181i = (int)(AV181i+1);
            }
         }
         // The same dfr reader serves all four passes one after another, so each file is closed
         // before the next dfropen.
         AV303Ret = context.FileIOInstance.dfrclose();
         GX_msglist.addItem("Importação efetuada com sucesso !");
         // cleanup commits the writes still pending from the last issue line.
         cleanup();
      }

      /// <summary>
      /// Makes sure the document type in AV327TidCod exists, with the first row of cursor P018Z3
      /// marking it found. Otherwise it inserts the type with fixed settings and description
      /// AV337TidDes. garnorex029 then fills AV33CaeCod by ref, and a row with that number and the
      /// same description is inserted. Each insert reports a status of 1 only through Gx_err and
      /// Gx_emsg.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDA TIPO DE AUTORIDADE DO DOCUMENTO' Routine */
         AV196IndExisteAutoridade = "N";
         /* Using cursor P018Z3 */
         pr_default.execute(1, new Object[] {AV327TidCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1TidCod = P018Z3_A1TidCod[0];
            A942TidDes = P018Z3_A942TidDes[0];
            AV196IndExisteAutoridade = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV196IndExisteAutoridade, "N") == 0 )
         {
            A1TidCod = AV327TidCod;
            A942TidDes = AV337TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = AV343TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = "N";
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            /* Using cursor P018Z4 */
            pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, n1100TidTipAcer, A1100TidTipAcer});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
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
            new garnorex029(context ).execute( ref  AV33CaeCod) ;
            A24CaeCod = AV33CaeCod;
            A190CaeNom = AV337TidDes;
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            /* Using cursor P018Z5 */
            pr_default.execute(3, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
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
      /// Inserts the document row keyed by AV108DocNro, using the type, language, periodical number
      /// and insertion date the caller prepared. The author name is empty, and the n-flags set to
      /// false mark language, periodical and the sequence value 0 as not null. No lookup precedes
      /// the insert, and a status of 1 is only reported through Gx_err and Gx_emsg.
      /// </summary>
      protected void S121( )
      {
         A5DocNro = AV108DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV86DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV327TidCod;
         A9PerNro = AV273PerNro;
         n9PerNro = false;
         A2IdiCod = AV185IdiCod;
         n2IdiCod = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         /* Using cursor P018Z6 */
         pr_default.execute(4, new Object[] {A5DocNro, A1TidCod, n2IdiCod, A2IdiCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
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
      /// Inserts a row for document AV108DocNro, unit 1 and sequence AV128DoeNroSequ. Type
      /// AV352TpaCod and value AV131DoeValor come from fields; the dates are DateTime.MinValue and
      /// the texts empty. The supplier is 0 with its null flag false.
      /// </summary>
      protected void S131( )
      {
         A5DocNro = AV108DocNro;
         A16UndCod = 1;
         A17DoeNroSequ = AV128DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV352TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV131DoeValor;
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
         /* Using cursor P018Z7 */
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

      /// <summary>
      /// Looks the issue up by document and volume number through cursor P018Z8 and stops at the
      /// first row. Only when none is found does it insert one from the year, volume, edition and
      /// date that executePrivate prepared. The tomo and other texts stay empty and the type flag
      /// is N.
      /// </summary>
      protected void S141( )
      {
         /* 'GRAVA VOLUME' Routine */
         AV197IndExisteItem = "N";
         /* Using cursor P018Z8 */
         pr_default.execute(6, new Object[] {AV108DocNro, AV152DvoNroVolu});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A22DvoNroVolu = P018Z8_A22DvoNroVolu[0];
            A5DocNro = P018Z8_A5DocNro[0];
            A487DitNroVolu = P018Z8_A487DitNroVolu[0];
            AV197IndExisteItem = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
         if ( StringUtil.StrCmp(AV197IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV108DocNro;
            A22DvoNroVolu = AV152DvoNroVolu;
            A487DitNroVolu = AV79DitNroVolume;
            A483DitAnoEdic = AV74DitAnoEdicao;
            A485DitNroEdic = AV77DitNroEdicao;
            A105DitDatPubl = AV76DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = "";
            A484DitCampo1L = "";
            /* Using cursor P018Z9 */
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
      /// Inserts one copy per issue line without looking for an existing one first. The key is
      /// document, unit 1, sequence and volume number. The copy number comes from garnorex106, the
      /// situation is 2, and category, location and both dates come from fields set before the
      /// call; AV227LocCod is the only one set in the kardex.txt pass.
      /// </summary>
      protected void S151( )
      {
         /* 'GRAVA EXEMPLAR' Routine */
         A5DocNro = AV108DocNro;
         A16UndCod = 1;
         A17DoeNroSequ = AV128DoeNroSequ;
         A22DvoNroVolu = AV152DvoNroVolu;
         A23DvoNroTomo = 0;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = AV149DvoDesVolume;
         A27DvoNroTomb = AV150DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV33CaeCod;
         A28DvoDatEfet = AV147DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV146DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A25LocCod = AV227LocCod;
         /* Using cursor P018Z10 */
         pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("T0050");
         if ( (pr_default.getStatus(8) == 1) )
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
      /// Writes an authority record under number AV20AtdNroOrigem. pmap092 resolves sequence and
      /// subfield for mode AUT, field code AV16AtdCodCampo and subfield a. pmap048 in mode UPD and
      /// pmap049 in mode INS then write field repetition 1 with blank indicators and the
      /// identification text. pmap051 and pmap050 follow with the same number.
      /// </summary>
      protected void S161( )
      {
         /* 'GRAVA AUTORIDADE ' Routine */
         new garnorex016(context ).execute(  AV17AtdDesIdentificacao,  50, out  AV21AtdValOrdenacao) ;
         AV18AtdNro = AV20AtdNroOrigem;
         new pmap092(context ).execute(  "AUT",  AV16AtdCodCampo,  "a", out  AV70DicNroSequencia, out  AV72DisNroSequenciaSubcampo) ;
         AV37CatNroRepCampo = 1;
         AV38CatValIndicadores = "  ";
         GXt_char3 = "UPD";
         new pmap048(context ).execute( ref  GXt_char3, ref  AV18AtdNro, ref  AV70DicNroSequencia, ref  AV37CatNroRepCampo, ref  AV38CatValIndicadores) ;
         AV313SatNroRepSubcampo = 1;
         GXt_char3 = "INS";
         new pmap049(context ).execute( ref  GXt_char3, ref  AV18AtdNro, ref  AV70DicNroSequencia, ref  AV37CatNroRepCampo, ref  AV72DisNroSequenciaSubcampo, ref  AV313SatNroRepSubcampo, ref  AV17AtdDesIdentificacao) ;
         new pmap051(context ).execute( ref  AV18AtdNro) ;
         new pmap050(context ).execute(  AV18AtdNro,  "MUDAR") ;
      }

      /// <summary>
      /// Resolves an area by the text in AV11AcoDes. When checaseareaconhecimentoexiste reports N,
      /// the area is inserted along with a sub-area named AV310SacNom; otherwise sub-area 1 is
      /// taken. Cursor P018Z11 then stores both numbers on document AV108DocNro, with n8SacNro and
      /// n7AcoNro as null flags.
      /// </summary>
      protected void S171( )
      {
         /* 'GRAVA AREA CONHECIMENTO' Routine */
         new checaseareaconhecimentoexiste(context ).execute(  AV11AcoDes, out  AV12AcoNro, out  AV190IndAchou) ;
         if ( StringUtil.StrCmp(AV190IndAchou, "N") == 0 )
         {
            AV8AcoCampo1Livre = "";
            AV9AcoCod = "";
            new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro) ;
            AV309SacCampo1Livre = "";
            new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV310SacNom,  AV309SacCampo1Livre, out  AV311SacNro) ;
         }
         else
         {
            AV311SacNro = 1;
         }
         /* Using cursor P018Z11 */
         pr_default.execute(9, new Object[] {n8SacNro, AV311SacNro, n7AcoNro, AV12AcoNro, AV108DocNro});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Fills the first six rows of the 15-by-4 table with code, name, abbreviation and a P or S
      /// type. Each of those rows is then inserted unless cursor P018Z12 already finds its code.
      /// Rows 7 to 15 stay empty because the loop stops at 6, and the shared counter AV181i ends at
      /// 7.
      /// </summary>
      protected void S181( )
      {
         /* 'GRAVA RELACIONADOR (EDITORES E TRADUTORES)' Routine */
         AV409Vt6TermoRelacionador[0][0] = "1";
         AV409Vt6TermoRelacionador[0][1] = "Coordenador";
         AV409Vt6TermoRelacionador[0][2] = "coord.";
         AV409Vt6TermoRelacionador[0][3] = "P";
         AV409Vt6TermoRelacionador[1][0] = "2";
         AV409Vt6TermoRelacionador[1][1] = "Organizador";
         AV409Vt6TermoRelacionador[1][2] = "org.";
         AV409Vt6TermoRelacionador[1][3] = "P";
         AV409Vt6TermoRelacionador[2][0] = "3";
         AV409Vt6TermoRelacionador[2][1] = "Elaborador";
         AV409Vt6TermoRelacionador[2][2] = "elab.";
         AV409Vt6TermoRelacionador[2][3] = "P";
         AV409Vt6TermoRelacionador[3][0] = "4";
         AV409Vt6TermoRelacionador[3][1] = "Editor";
         AV409Vt6TermoRelacionador[3][2] = "ed.";
         AV409Vt6TermoRelacionador[3][3] = "S";
         AV409Vt6TermoRelacionador[4][0] = "5";
         AV409Vt6TermoRelacionador[4][1] = "Tradutor";
         AV409Vt6TermoRelacionador[4][2] = "trad.";
         AV409Vt6TermoRelacionador[4][3] = "S";
         AV409Vt6TermoRelacionador[5][0] = "6";
         AV409Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV409Vt6TermoRelacionador[5][2] = "il.";
         AV409Vt6TermoRelacionador[5][3] = "S";
         AV181i = 1;
         while ( AV181i <= 6 )
         {
            AV176FunCod = (short)(NumberUtil.Val( AV409Vt6TermoRelacionador[AV181i-1][0], "."));
            AV196IndExisteAutoridade = "N";
            /* Using cursor P018Z12 */
            pr_default.execute(10, new Object[] {AV176FunCod});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A42FunCod = P018Z12_A42FunCod[0];
               A652FunDesAbre = P018Z12_A652FunDesAbre[0];
               AV196IndExisteAutoridade = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(10);
            if ( StringUtil.StrCmp(AV196IndExisteAutoridade, "N") == 0 )
            {
               A42FunCod = (short)(AV176FunCod);
               A92FunNom = AV409Vt6TermoRelacionador[AV181i-1][1];
               A652FunDesAbre = AV409Vt6TermoRelacionador[AV181i-1][2];
               A653FunTipRela = AV409Vt6TermoRelacionador[AV181i-1][3];
               /* Using cursor P018Z13 */
               pr_default.execute(11, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("T0040");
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
            AV181i = (int)(AV181i+1);
         }
      }

      /// <summary>
      /// Inserts publisher AV163EdiNro when cursor P018Z14 does not find it. Names are cut to 70
      /// and 100 characters, the city to 35 and the state to 2. garnorex016 receives the full name
      /// and 55 and returns the value stored in A265EdiNomSemA. The update date is Gx_date from
      /// initialize.
      /// </summary>
      protected void S191( )
      {
         /* 'GRAVA EDITORA' Routine */
         AV196IndExisteAutoridade = "N";
         /* Using cursor P018Z14 */
         pr_default.execute(12, new Object[] {AV163EdiNro});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A43EdiNro = P018Z14_A43EdiNro[0];
            A558EdiNomAbre = P018Z14_A558EdiNomAbre[0];
            AV196IndExisteAutoridade = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(12);
         if ( StringUtil.StrCmp(AV196IndExisteAutoridade, "N") == 0 )
         {
            GXt_char3 = AV162EdiNomSemA;
            new garnorex016(context ).execute(  AV160EdiNomCompleto,  55, out  GXt_char3) ;
            AV162EdiNomSemA = GXt_char3;
            A43EdiNro = AV163EdiNro;
            A558EdiNomAbre = StringUtil.Substring( AV157EdiNomAbre, 1, 70);
            A561EdiNomComp = StringUtil.Substring( AV160EdiNomCompleto, 1, 100);
            A555EdiDesEnde = "";
            A559EdiNomBair = "";
            A563EdiNroCEP = "";
            A560EdiNomCida = StringUtil.Substring( AV159EdiNomCida, 1, 35);
            A553EdiCodUF = StringUtil.Substring( AV154EdiCodUF, 1, 2);
            A564EdiNroFone = "";
            A557EdiNom1Con = "";
            A562EdiNro1Fon = "";
            A265EdiNomSemA = AV162EdiNomSemA;
            A552EdiCodEMai = "";
            A556EdiDesUrl = "";
            A554EdiDatAtua = Gx_date;
            /* Using cursor P018Z15 */
            pr_default.execute(13, new Object[] {A43EdiNro, A558EdiNomAbre, A561EdiNomComp, A265EdiNomSemA, A555EdiDesEnde, A559EdiNomBair, A563EdiNroCEP, A560EdiNomCida, A553EdiCodUF, A564EdiNroFone, A557EdiNom1Con, A562EdiNro1Fon, A552EdiCodEMai, A556EdiDesUrl, A554EdiDatAtua});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("pet002");
            if ( (pr_default.getStatus(13) == 1) )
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
      /// Inserts language AV185IdiCod with description AV187IdiDes and empty other texts, unless
      /// cursor P018Z16 already finds that code.
      /// </summary>
      protected void S201( )
      {
         /* 'GRAVA IDIOMA' Routine */
         AV196IndExisteAutoridade = "N";
         /* Using cursor P018Z16 */
         pr_default.execute(14, new Object[] {AV185IdiCod});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A2IdiCod = P018Z16_A2IdiCod[0];
            n2IdiCod = P018Z16_n2IdiCod[0];
            A668IdiDes = P018Z16_A668IdiDes[0];
            AV196IndExisteAutoridade = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(14);
         if ( StringUtil.StrCmp(AV196IndExisteAutoridade, "N") == 0 )
         {
            A2IdiCod = AV185IdiCod;
            n2IdiCod = false;
            A668IdiDes = AV187IdiDes;
            A667IdiCodMarc = "";
            A666IdiCampo1L = "";
            /* Using cursor P018Z17 */
            pr_default.execute(15, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
            pr_default.close(15);
            dsDefault.SmartCacheProvider.SetUpdated("T0002");
            if ( (pr_default.getStatus(15) == 1) )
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

      protected void S211( )
      {
         /* 'GRAVA TIPO AQUISICAO' Routine */
         AV181i = 1;
         while ( AV181i <= 5 )
         {
            if ( AV181i == 1 )
            {
               AV352TpaCod = "C";
               AV354TpaDes = "Compra";
            }
            else if ( AV181i == 2 )
            {
               AV352TpaCod = "D";
               AV354TpaDes = "Doação";
            }
            else if ( AV181i == 3 )
            {
               AV352TpaCod = "PP";
               AV354TpaDes = "Pr.própria";
            }
            else if ( AV181i == 4 )
            {
               AV352TpaCod = "I";
               AV354TpaDes = "Ignorado";
            }
            else if ( AV181i == 5 )
            {
               AV352TpaCod = "P";
               AV354TpaDes = "Permuta";
            }
            AV196IndExisteAutoridade = "N";
            /* Using cursor P018Z18 */
            pr_default.execute(16, new Object[] {AV352TpaCod});
            while ( (pr_default.getStatus(16) != 101) )
            {
               A19TpaCod = P018Z18_A19TpaCod[0];
               A1063TpaDsc = P018Z18_A1063TpaDsc[0];
               n1063TpaDsc = P018Z18_n1063TpaDsc[0];
               AV196IndExisteAutoridade = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(16);
            if ( StringUtil.StrCmp(AV196IndExisteAutoridade, "N") == 0 )
            {
               A19TpaCod = AV352TpaCod;
               A1063TpaDsc = AV354TpaDes;
               n1063TpaDsc = false;
               /* Using cursor P018Z19 */
               pr_default.execute(17, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("T0006");
               if ( (pr_default.getStatus(17) == 1) )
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
            AV181i = (int)(AV181i+1);
         }
      }

      /// <summary>
      /// Inserts place AV230LpuCod with name AV233LpuNom and AV234LpuNomSemA when cursor P018Z20
      /// does not find the code. Description and free field are a single space, not empty.
      /// </summary>
      protected void S221( )
      {
         /* 'GRAVA LOCAL' Routine */
         AV212JaTemLOCAL = "N";
         /* Using cursor P018Z20 */
         pr_default.execute(18, new Object[] {AV230LpuCod});
         while ( (pr_default.getStatus(18) != 101) )
         {
            A6LpuCod = P018Z20_A6LpuCod[0];
            A694LpuNom = P018Z20_A694LpuNom[0];
            AV212JaTemLOCAL = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(18);
         if ( StringUtil.StrCmp(AV212JaTemLOCAL, "N") == 0 )
         {
            A6LpuCod = AV230LpuCod;
            A694LpuNom = AV233LpuNom;
            A94LpuNomSemA = AV234LpuNomSemA;
            A693LpuDesComp = " ";
            A692LpuCampo1L = " ";
            /* Using cursor P018Z21 */
            pr_default.execute(19, new Object[] {A6LpuCod, A694LpuNom, A94LpuNomSemA, A693LpuDesComp, A692LpuCampo1L});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0046");
            if ( (pr_default.getStatus(19) == 1) )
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
      /// For each of MAT013 to MAT016 in turn, takes an exclusive NOWAIT lock, runs the matching
      /// parameterless cursor P018Z22 to P018Z25 and marks the table changed for the smart cache.
      /// NOWAIT makes the lock statement fail at once instead of waiting when another session holds
      /// the table. RGZ is rebuilt and dropped for every statement.
      /// </summary>
      protected void S231( )
      {
         /* 'LIMPA ASSUNTOS DAS AUTORIDADES' Routine */
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Using cursor P018Z22 */
         pr_default.execute(20);
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013");
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Using cursor P018Z23 */
         pr_default.execute(21);
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014");
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Using cursor P018Z24 */
         pr_default.execute(22);
         pr_default.close(22);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Using cursor P018Z25 */
         pr_default.execute(23);
         pr_default.close(23);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016");
      }

      /// <summary>
      /// Sets the author code AV84DocCodAutor on document AV108DocNro through cursor P018Z26; no
      /// status is checked.
      /// </summary>
      protected void S241( )
      {
         /* 'ALTERAR O DOC COD AUTOR' Routine */
         /* Using cursor P018Z26 */
         pr_default.execute(24, new Object[] {AV84DocCodAutor, AV108DocNro});
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Writes AV327TidCod to document AV108DocNro through cursor P018Z27; no status is checked.
      /// </summary>
      protected void S251( )
      {
         /* 'Altera o TID_COD do Documento para PER' Routine */
         /* Using cursor P018Z27 */
         pr_default.execute(25, new Object[] {AV327TidCod, AV108DocNro});
         pr_default.close(25);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Writes AV185IdiCod to document AV108DocNro through cursor P018Z28, with n2IdiCod as its
      /// null flag.
      /// </summary>
      protected void S261( )
      {
         /* 'Altera o TID_IDI_COD do Documento para POR' Routine */
         /* Using cursor P018Z28 */
         pr_default.execute(26, new Object[] {n2IdiCod, AV185IdiCod, AV108DocNro});
         pr_default.close(26);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Inserts area number 100 with a fixed description and empty code; a status of 1 is only
      /// reported.
      /// </summary>
      protected void S271( )
      {
         /* 'cria area conhecimento base' Routine */
         A7AcoNro = 100;
         n7AcoNro = false;
         A337AcoCod = "";
         A192AcoDes = "Área conhecimento base inicial";
         A336AcoCampo1L = "";
         /* Using cursor P018Z29 */
         pr_default.execute(27, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
         pr_default.close(27);
         dsDefault.SmartCacheProvider.SetUpdated("T0071");
         if ( (pr_default.getStatus(27) == 1) )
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
      /// Resolves course and discipline the same way S171 resolves area and sub-area, taking
      /// discipline 1 when the course exists. Then, for every row cursor P018Z30 returns for the
      /// document, it inserts a link row with those numbers and type B. Cursor 28 stays open while
      /// cursor 29 inserts, and readNext moves it on after each insert.
      /// </summary>
      protected void S281( )
      {
         /* 'GRAVA CURSO E DISCIPLINA' Routine */
         new checasecursoexiste(context ).execute(  AV56CurNom, out  AV55CurCod, out  AV190IndAchou) ;
         if ( StringUtil.StrCmp(AV190IndAchou, "N") == 0 )
         {
            AV54CurCampo1Livre = "";
            new inserecurso(context ).execute(  AV56CurNom,  AV54CurCampo1Livre, out  AV55CurCod) ;
            AV65DcpCampo1Livre = "";
            new inseredisciplina(context ).execute(  AV55CurCod,  AV66DcpNom,  AV65DcpCampo1Livre, out  AV67DcpNro) ;
         }
         else
         {
            AV67DcpNro = 1;
         }
         AV64DceTipBibliografia = "B";
         /* Using cursor P018Z30 */
         pr_default.execute(28, new Object[] {AV108DocNro});
         while ( (pr_default.getStatus(28) != 101) )
         {
            A17DoeNroSequ = P018Z30_A17DoeNroSequ[0];
            A16UndCod = P018Z30_A16UndCod[0];
            A5DocNro = P018Z30_A5DocNro[0];
            A527DoeDesMoed = P018Z30_A527DoeDesMoed[0];
            A108CurCod = AV55CurCod;
            A109DcpNro = AV67DcpNro;
            A460DceTipBibl = AV64DceTipBibliografia;
            /* Using cursor P018Z31 */
            pr_default.execute(29, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
            pr_default.close(29);
            dsDefault.SmartCacheProvider.SetUpdated("T0074");
            if ( (pr_default.getStatus(29) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(28);
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Resolves AV230LpuCod from AV234LpuNomSemA. The first place with that name wins; when there
      /// is none, garnorex212 gets the name, the name without accents and the code, all by reference.
      /// </summary>
      protected void S291( )
      {
         /* 'VE SE JA TEM LOCAL' Routine */
         AV212JaTemLOCAL = "N";
         /* Using cursor P018Z32 */
         pr_default.execute(30, new Object[] {AV234LpuNomSemA});
         while ( (pr_default.getStatus(30) != 101) )
         {
            A94LpuNomSemA = P018Z32_A94LpuNomSemA[0];
            A694LpuNom = P018Z32_A694LpuNom[0];
            A6LpuCod = P018Z32_A6LpuCod[0];
            AV212JaTemLOCAL = "S";
            AV231LpuCodAux = A6LpuCod;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(30);
         if ( StringUtil.StrCmp(AV212JaTemLOCAL, "N") == 0 )
         {
            // garnorex212 receives name, name form and code by ref, and the AV230LpuCod it leaves
            // is the code written with entity type LP.
            new garnorex212(context ).execute( ref  AV233LpuNom, ref  AV234LpuNomSemA, ref  AV230LpuCod) ;
         }
         else
         {
            AV230LpuCod = AV231LpuCodAux;
         }
      }

      /// <summary>
      /// Returns, through AV108DocNro, the document of the first periodical-map entry equal to
      /// AV273PerNro, or 0 when there is none. It ends the loop with the same AV181i jump as the
      /// subject search. Because it overwrites the shared counter AV181i, it must not run inside a
      /// loop driven by AV181i; executePrivate calls it before its own loop resets the counter.
      /// </summary>
      protected void S301( )
      {
         /* 'VERIFICA DOC NRO EM RELAÇÃO AO NROPER' Routine */
         AV108DocNro = 0;
         AV181i = 1;
         while ( AV181i <= AV294QtdPeriodicos )
         {
            if ( AV394Vt12NroPeriodico[AV181i-1] == AV273PerNro )
            {
               AV108DocNro = AV393Vt12NroDocumento[AV181i-1];
               AV181i = AV294QtdPeriodicos;
            }
            AV181i = (int)(AV181i+1);
         }
      }

      /// <summary>
      /// Each exit of executePrivate ends here. It commits pending work, closes connections only
      /// for a standalone run where IsMain is true, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarsabiokardex",pr_default);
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
      /// Resets every field and builds pr_default. The capacities fixed here bound a run: 19999
      /// found subjects, 19999 lines of kardex_fasciculo_assunto.txt and 9999 periodicals.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV166EndArquivo = "";
         AV15Arquivo = new GxFile(context.GetPhysicalPath());
         AV324TemErro = "";
         AV60DataNula = DateTime.MinValue;
         AV201IndPrimeiraVez = "";
         AV383ValLinha = "";
         // These 100 empty entries only serve until the first split call, which replaces
         // AV385VetTextos through its out parameter.
         AV385VetTextos = new String[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV385VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16AtdCodCampo = "";
         AV17AtdDesIdentificacao = "";
         AV21AtdValOrdenacao = "";
         AV190IndAchou = "";
         AV395Vt13NroAssunto = new int [19999] ;
         AV396Vt13NroAutoridade = new int [19999] ;
         AV398Vt14NroTombo = new int [19999] ;
         AV397Vt14NroAutoridade = new int [19999] ;
         AV267PerDesAbrevTitulo = "";
         AV270PerDesLongoTitulo = "";
         AV272PerDesSemAcentoCompleta = "";
         AV280PrdCod = "";
         A794PerDesAbre = "";
         A795PerDesLong = "";
         A269PerDesSemA = "";
         A266PrdCod = "";
         Gx_emsg = "";
         AV61DatChar10 = "";
         AV86DocDatInse = DateTime.MinValue;
         AV327TidCod = "";
         AV185IdiCod = "";
         AV44CedValIndi = "";
         AV58CvdValCont = "";
         AV316ScdCodEnti = "";
         AV320ScdTipEnti = "";
         AV233LpuNom = "";
         AV234LpuNomSemA = "";
         AV160EdiNomCompleto = "";
         AV394Vt12NroPeriodico = new int [9999] ;
         AV393Vt12NroDocumento = new int [9999] ;
         AV118DoeCodProp = "";
         AV121DoeDatInicioAssinatura = DateTime.MinValue;
         AV352TpaCod = "";
         AV116DoeCodAssinante = "";
         AV141DscSituacaoAssinatura = "";
         AV135DscAno = "";
         AV74DitAnoEdicao = "";
         AV79DitNroVolume = "";
         AV77DitNroEdicao = "";
         AV76DitDatPublicacao = DateTime.MinValue;
         AV147DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV146DvoDatCadastramento = DateTime.MinValue;
         AV149DvoDesVolume = "";
         AV199IndJaGravouTitulo = "";
         GXt_char2 = "";
         AV196IndExisteAutoridade = "";
         scmdbuf = "";
         P018Z3_A1TidCod = new String[] {""} ;
         P018Z3_A942TidDes = new String[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         AV337TidDes = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         AV343TidValConfigEtqLombada = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         A1100TidTipAcer = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         A2IdiCod = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV122DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV197IndExisteItem = "";
         P018Z8_A22DvoNroVolu = new int[1] ;
         P018Z8_A5DocNro = new int[1] ;
         P018Z8_A487DitNroVolu = new String[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV78DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         AV38CatValIndicadores = "";
         AV11AcoDes = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         AV309SacCampo1Livre = "";
         AV310SacNom = "";
         AV409Vt6TermoRelacionador = new String[15][] ;
         for ( GX_I = 0 ; GX_I < 15 ; GX_I++ )
         {
            AV409Vt6TermoRelacionador[GX_I] = new String[4] ;
         }
         GX_I = 1;
         while ( GX_I <= 15 )
         {
            GX_J = 1;
            while ( GX_J <= 4 )
            {
               AV409Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         P018Z12_A42FunCod = new short[1] ;
         P018Z12_A652FunDesAbre = new String[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         P018Z14_A43EdiNro = new int[1] ;
         P018Z14_A558EdiNomAbre = new String[] {""} ;
         A558EdiNomAbre = "";
         AV162EdiNomSemA = "";
         GXt_char3 = "";
         AV157EdiNomAbre = "";
         A561EdiNomComp = "";
         A555EdiDesEnde = "";
         AV155EdiDesEnde = "";
         A559EdiNomBair = "";
         AV158EdiNomBair = "";
         A563EdiNroCEP = "";
         AV164EdiNroCEP = "";
         A560EdiNomCida = "";
         AV159EdiNomCida = "";
         A553EdiCodUF = "";
         AV154EdiCodUF = "";
         A564EdiNroFone = "";
         AV165EdiNroFone = "";
         A557EdiNom1Con = "";
         AV161EdiNomCont = "";
         A562EdiNro1Fon = "";
         A265EdiNomSemA = "";
         A552EdiCodEMai = "";
         A556EdiDesUrl = "";
         A554EdiDatAtua = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         P018Z16_A2IdiCod = new String[] {""} ;
         P018Z16_n2IdiCod = new bool[] {false} ;
         P018Z16_A668IdiDes = new String[] {""} ;
         A668IdiDes = "";
         AV187IdiDes = "";
         A667IdiCodMarc = "";
         AV186IdiCodMarc = "";
         A666IdiCampo1L = "";
         AV184IdiCampo1L = "";
         AV354TpaDes = "";
         P018Z18_A19TpaCod = new String[] {""} ;
         P018Z18_A1063TpaDsc = new String[] {""} ;
         P018Z18_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         AV212JaTemLOCAL = "";
         P018Z20_A6LpuCod = new int[1] ;
         P018Z20_A694LpuNom = new String[] {""} ;
         A694LpuNom = "";
         A94LpuNomSemA = "";
         A693LpuDesComp = "";
         A692LpuCampo1L = "";
         cmdBuffer = "";
         AV84DocCodAutor = "";
         A14DocCodAuto = "";
         A337AcoCod = "";
         A192AcoDes = "";
         A336AcoCampo1L = "";
         AV56CurNom = "";
         AV54CurCampo1Livre = "";
         AV65DcpCampo1Livre = "";
         AV66DcpNom = "";
         AV64DceTipBibliografia = "";
         P018Z30_A17DoeNroSequ = new short[1] ;
         P018Z30_A16UndCod = new short[1] ;
         P018Z30_A5DocNro = new int[1] ;
         P018Z30_A527DoeDesMoed = new String[] {""} ;
         A460DceTipBibl = "";
         P018Z32_A94LpuNomSemA = new String[] {""} ;
         P018Z32_A694LpuNom = new String[] {""} ;
         P018Z32_A6LpuCod = new int[1] ;
         // The outer array is indexed by cursor number, and entry n lists the buffers that
         // pr_default.execute(n) fills. So the P018Z3 buffers sit at 1, the P018Z8 buffers at 6
         // and the P018Z32 buffers at 30, and empty entries belong to cursors that return no rows.
         // An entry placed at the wrong index would fill another cursor's buffers.
         pr_default = new DataStoreProvider(context, new importarsabiokardex__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P018Z3_A1TidCod, P018Z3_A942TidDes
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
               P018Z8_A22DvoNroVolu, P018Z8_A5DocNro, P018Z8_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z12_A42FunCod, P018Z12_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z14_A43EdiNro, P018Z14_A558EdiNomAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z16_A2IdiCod, P018Z16_A668IdiDes
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z18_A19TpaCod, P018Z18_A1063TpaDsc, P018Z18_n1063TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z20_A6LpuCod, P018Z20_A694LpuNom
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
               P018Z30_A17DoeNroSequ, P018Z30_A16UndCod, P018Z30_A5DocNro, P018Z30_A527DoeDesMoed
               }
               , new Object[] {
               }
               , new Object[] {
               P018Z32_A94LpuNomSemA, P018Z32_A694LpuNom, P018Z32_A6LpuCod
               }
            }
         );
         // Date and time are read once here, after the provider is built. Gx_time is what the
         // start message prints, and Gx_date is the update date S191 stores.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV303Ret ;
      private short AV40CedNroArtigo ;
      private short AV70DicNroSequencia ;
      private short AV42CedNroRepC ;
      private short AV72DisNroSequenciaSubcampo ;
      private short AV317ScdNroAgru ;
      private short AV318ScdNroRepS ;
      private short AV357UndCod ;
      private short AV128DoeNroSequ ;
      private short AV227LocCod ;
      private short GXt_int1 ;
      private short AV33CaeCod ;
      private short AV253NroRepeticaoAssunto ;
      private short A948TidQtdDias ;
      private short A24CaeCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short AV37CatNroRepCampo ;
      private short AV313SatNroRepSubcampo ;
      private short AV12AcoNro ;
      private short AV311SacNro ;
      private short A8SacNro ;
      private short A7AcoNro ;
      private short AV176FunCod ;
      private short A42FunCod ;
      private short AV67DcpNro ;
      private short A109DcpNro ;
      private int AV298QtdTextos ;
      private int AV20AtdNroOrigem ;
      private int AV19AtdNroExistente ;
      private int AV18AtdNro ;
      private int AV286QtdAssunto ;
      /// <summary>
      /// Source subject numbers from assunto.txt, parallel with AV396Vt13NroAutoridade; entries 0
      /// to AV286QtdAssunto-1 are valid.
      /// </summary>
      private int[] AV395Vt13NroAssunto ;
      private int[] AV396Vt13NroAutoridade ;
      private int AV290QtdFasciculosIndexados ;
      /// <summary>
      /// One entry per line of kardex_fasciculo_assunto.txt, parallel with AV397Vt14NroAutoridade;
      /// AV290QtdFasciculosIndexados gives the count.
      /// </summary>
      private int[] AV398Vt14NroTombo ;
      private int AV240NroAssuntoAuxiliar ;
      /// <summary>
      /// Loop counter shared by executePrivate, S181, S211 and S301; any of them called inside
      /// another's loop would overwrite its position.
      /// </summary>
      private int AV181i ;
      private int[] AV397Vt14NroAutoridade ;
      private int AV273PerNro ;
      private int GX_INS144 ;
      private int A9PerNro ;
      /// <summary>
      /// Current document number, set by garnorex004 in the kardex.txt pass and by S301 in the
      /// issue pass; the writing subroutines and field calls read it.
      /// </summary>
      private int AV108DocNro ;
      private int AV41CedNroItem ;
      private int AV230LpuCod ;
      private int AV163EdiNro ;
      private int AV294QtdPeriodicos ;
      /// <summary>
      /// Periodical numbers from kardex.txt, parallel with AV393Vt12NroDocumento;
      /// AV294QtdPeriodicos gives the count.
      /// </summary>
      private int[] AV394Vt12NroPeriodico ;
      private int[] AV393Vt12NroDocumento ;
      private int AV172ForCod ;
      private int AV127DoeNroAssinatura ;
      private int AV257NroTombo ;
      /// <summary>
      /// Volume number from garnorex245 for the current issue; it keys S141, S151 and the item of
      /// the issue's subject fields.
      /// </summary>
      private int AV152DvoNroVolu ;
      private int AV150DvoNroTomb ;
      private int GX_INS1 ;
      private int GX_INS99 ;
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
      private int GX_INS37 ;
      private int A43EdiNro ;
      private int GX_INS143 ;
      private int GX_INS2 ;
      private int GX_INS98 ;
      private int A6LpuCod ;
      private int GX_INS39 ;
      private int GX_INS101 ;
      private int AV55CurCod ;
      private int GX_INS48 ;
      private int A108CurCod ;
      private int AV231LpuCodAux ;
      private int GX_I ;
      private int GX_J ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private decimal AV131DoeValor ;
      private String AV167EndPastaArquivos ;
      private String AV382ValEncoding ;
      private String Gx_time ;
      private String AV166EndArquivo ;
      private String AV324TemErro ;
      private String AV201IndPrimeiraVez ;
      private String AV383ValLinha ;
      /// <summary>
      /// Pieces of the current line as returned by desfrangalhatextoentreaspasirregular, read by
      /// zero-based position.
      /// </summary>
      private String[] AV385VetTextos ;
      private String AV16AtdCodCampo ;
      private String AV17AtdDesIdentificacao ;
      private String AV21AtdValOrdenacao ;
      private String AV190IndAchou ;
      private String AV267PerDesAbrevTitulo ;
      private String AV270PerDesLongoTitulo ;
      private String AV272PerDesSemAcentoCompleta ;
      private String AV280PrdCod ;
      private String A794PerDesAbre ;
      private String A795PerDesLong ;
      private String A269PerDesSemA ;
      private String A266PrdCod ;
      private String Gx_emsg ;
      private String AV61DatChar10 ;
      private String AV327TidCod ;
      private String AV185IdiCod ;
      private String AV44CedValIndi ;
      private String AV316ScdCodEnti ;
      private String AV320ScdTipEnti ;
      private String AV233LpuNom ;
      private String AV234LpuNomSemA ;
      private String AV160EdiNomCompleto ;
      private String AV118DoeCodProp ;
      private String AV352TpaCod ;
      private String AV116DoeCodAssinante ;
      private String AV141DscSituacaoAssinatura ;
      private String AV135DscAno ;
      private String AV74DitAnoEdicao ;
      private String AV79DitNroVolume ;
      private String AV77DitNroEdicao ;
      private String AV199IndJaGravouTitulo ;
      private String GXt_char2 ;
      private String AV196IndExisteAutoridade ;
      private String scmdbuf ;
      private String A1TidCod ;
      private String A942TidDes ;
      private String AV337TidDes ;
      private String A944TidIndForm ;
      private String A946TidIndNroT ;
      private String A936TidCampo1L ;
      private String A939TidCodDici ;
      private String A952TidValConf ;
      private String AV343TidValConfigEtqLombada ;
      private String A941TidCodNive ;
      private String A940TidCodMate ;
      private String A945TidIndModo ;
      private String A1100TidTipAcer ;
      private String A190CaeNom ;
      private String A394CaeIndVesp ;
      private String A390CaeCampo1L ;
      private String A1066CaeIndAcum ;
      private String A11DocNomAuto ;
      private String A15DocIndRote ;
      private String A2IdiCod ;
      private String A19TpaCod ;
      private String A528DoeDesMoti ;
      private String A527DoeDesMoed ;
      private String A529DoeDesObse ;
      private String A522DoeCodProp ;
      private String A521DoeCodCent ;
      private String A519DoeCampo1L ;
      private String A530DoeIndNovo ;
      private String A520DoeCodAssi ;
      private String AV197IndExisteItem ;
      private String A487DitNroVolu ;
      private String A483DitAnoEdic ;
      private String A485DitNroEdic ;
      private String A486DitNroTomo ;
      private String AV78DitNroTomo ;
      private String A488DitTipFasc ;
      private String A489DitValExte ;
      private String A484DitCampo1L ;
      private String A543DvoDesMoti ;
      private String AV38CatValIndicadores ;
      private String AV11AcoDes ;
      private String AV8AcoCampo1Livre ;
      private String AV9AcoCod ;
      private String AV309SacCampo1Livre ;
      private String AV310SacNom ;
      private String[][] AV409Vt6TermoRelacionador ;
      private String A652FunDesAbre ;
      private String A92FunNom ;
      private String A653FunTipRela ;
      private String A558EdiNomAbre ;
      private String AV162EdiNomSemA ;
      private String GXt_char3 ;
      private String AV157EdiNomAbre ;
      private String A561EdiNomComp ;
      private String A555EdiDesEnde ;
      private String AV155EdiDesEnde ;
      private String A559EdiNomBair ;
      private String AV158EdiNomBair ;
      private String A563EdiNroCEP ;
      private String AV164EdiNroCEP ;
      private String A560EdiNomCida ;
      private String AV159EdiNomCida ;
      private String A553EdiCodUF ;
      private String AV154EdiCodUF ;
      private String A564EdiNroFone ;
      private String AV165EdiNroFone ;
      private String A557EdiNom1Con ;
      private String AV161EdiNomCont ;
      private String A562EdiNro1Fon ;
      private String A265EdiNomSemA ;
      private String A552EdiCodEMai ;
      private String A556EdiDesUrl ;
      private String A668IdiDes ;
      private String AV187IdiDes ;
      private String A667IdiCodMarc ;
      private String AV186IdiCodMarc ;
      private String A666IdiCampo1L ;
      private String AV184IdiCampo1L ;
      private String AV354TpaDes ;
      private String A1063TpaDsc ;
      private String AV212JaTemLOCAL ;
      private String A694LpuNom ;
      private String A94LpuNomSemA ;
      private String A693LpuDesComp ;
      private String A692LpuCampo1L ;
      private String cmdBuffer ;
      private String AV84DocCodAutor ;
      private String A14DocCodAuto ;
      private String A337AcoCod ;
      private String A192AcoDes ;
      private String A336AcoCampo1L ;
      private String AV56CurNom ;
      private String AV54CurCampo1Livre ;
      private String AV65DcpCampo1Livre ;
      private String AV66DcpNom ;
      private String AV64DceTipBibliografia ;
      private String A460DceTipBibl ;
      private DateTime AV60DataNula ;
      private DateTime AV86DocDatInse ;
      private DateTime AV121DoeDatInicioAssinatura ;
      private DateTime AV76DitDatPublicacao ;
      private DateTime AV147DvoDatEfetivoRecebimento ;
      private DateTime AV146DvoDatCadastramento ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV122DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      private DateTime A554EdiDatAtua ;
      private DateTime Gx_date ;
      private bool n9PerNro ;
      private bool n266PrdCod ;
      /// <summary>
      /// Tested after each subroutine call in executePrivate; when true the run ends through
      /// cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n1100TidTipAcer ;
      private bool n1066CaeIndAcum ;
      private bool n2IdiCod ;
      private bool n1319RpiNroSequ ;
      private bool n18ForCod ;
      private bool n8SacNro ;
      private bool n7AcoNro ;
      private bool n1063TpaDsc ;
      private String AV58CvdValCont ;
      private String AV149DvoDesVolume ;
      private String A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize; each execute, getStatus, readNext and close call
      /// names its cursor by number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers filled by cursor P018Z3; element 0 holds the current row. The other P018Z
      /// arrays work the same way for their cursors.
      /// </summary>
      private String[] P018Z3_A1TidCod ;
      private String[] P018Z3_A942TidDes ;
      private int[] P018Z8_A22DvoNroVolu ;
      private int[] P018Z8_A5DocNro ;
      private String[] P018Z8_A487DitNroVolu ;
      private short[] P018Z12_A42FunCod ;
      private String[] P018Z12_A652FunDesAbre ;
      private int[] P018Z14_A43EdiNro ;
      private String[] P018Z14_A558EdiNomAbre ;
      private String[] P018Z16_A2IdiCod ;
      private bool[] P018Z16_n2IdiCod ;
      private String[] P018Z16_A668IdiDes ;
      private String[] P018Z18_A19TpaCod ;
      private String[] P018Z18_A1063TpaDsc ;
      private bool[] P018Z18_n1063TpaDsc ;
      private int[] P018Z20_A6LpuCod ;
      private String[] P018Z20_A694LpuNom ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private short[] P018Z30_A17DoeNroSequ ;
      private short[] P018Z30_A16UndCod ;
      private int[] P018Z30_A5DocNro ;
      private String[] P018Z30_A527DoeDesMoed ;
      private String[] P018Z32_A94LpuNomSemA ;
      private String[] P018Z32_A694LpuNom ;
      private int[] P018Z32_A6LpuCod ;
      /// <summary>
      /// Used only to test that kardex_fasciculo.txt exists before the passes start.
      /// </summary>
      private GxFile AV15Arquivo ;
   }

}
