/*
 * Runs two one-time data conversions. Each one is guarded by a run code that pgsp097 checks before
 * the work and marks as done after it. The first reads link rows, builds a URI for each row and
 * passes it with its document number to incluicampo856emregistrobibliografico. The second sets the
 * entity type of the subfield rows from cursor 2 to "FU" and replaces document entity codes with
 * function codes that S111 finds or creates; a later pass re-records qualifying rows through
 * pmap001 and ends with a parameterless delete. Every cursor runs through pr_default, which fills
 * the one-element P01TB* buffers built in initialize, and rows are gathered into collections
 * before the reading cursor is closed and the work is done.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object; execute or executeSubmit must be used so that initialize runs before
   /// executePrivate.
   /// </summary>
   public class pupg87 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and owns its own context and data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pupg87( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and connections; IsMain stays false so cleanup
      /// leaves the connections open for the caller.
      /// </summary>
      public pupg87( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it allocates the cursor buffers and creates pr_default,
      /// which executePrivate uses from its first query.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure asynchronously and returns without waiting. A fresh instance gets its
      /// own context, configured from this one, and is initialized on the calling thread before the
      /// work is queued to the thread pool.
      /// </summary>
      public void executeSubmit( )
      {
         pupg87 objpupg87;
         objpupg87 = new pupg87();
         objpupg87.context.SetSubmitInitialConfig(context);
         objpupg87.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture;
         // the new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg87);
      }

      /// <summary>
      /// Thread-pool callback: casts the state object back to the queued instance and runs its
      /// body.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg87)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs step "25.02A" and then step "25.02B". Each step runs only when pgsp097 reports it has
      /// not run yet, and is marked as run only after all of its loops finish, so an exception
      /// midway leaves the step unmarked.
      /// </summary>
      void executePrivate( )
      {
         AV14RudCod = "25.02A";
         // Returns "N" in AV13JaRodou when the run code has not been recorded as executed; any
         // other value skips the whole block.
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV14RudCod, out  AV13JaRodou) ;
         if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
         {
            // Clears the buffer so it holds only rows gathered in this pass.
            AV44SdtRolVinculos.Clear();
            /* Using cursor P01TB4 */
            pr_default.execute(0);
            // Status 101 is the provider's end-of-data signal; each readNext refills the P01TB4
            // buffers with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A35DviNroItem = P01TB4_A35DviNroItem[0];
               A37DviTipArqu = P01TB4_A37DviTipArqu[0];
               A38DviNomArqu = P01TB4_A38DviNomArqu[0];
               A539DviDesVinc = P01TB4_A539DviDesVinc[0];
               A36DviNroVinc = P01TB4_A36DviNroVinc[0];
               A5DocNro = P01TB4_A5DocNro[0];
               A1117DviDscURL = P01TB4_A1117DviDscURL[0];
               n1117DviDscURL = P01TB4_n1117DviDscURL[0];
               A1117DviDscURL = P01TB4_A1117DviDscURL[0];
               n1117DviDscURL = P01TB4_n1117DviDscURL[0];
               if ( StringUtil.StrCmp(A37DviTipArqu, "08") == 0 )
               {
                  AV46ValURI = StringUtil.Trim( A1117DviDscURL) + StringUtil.Trim( A38DviNomArqu);
               }
               else
               {
                  AV46ValURI = StringUtil.Trim( A38DviNomArqu);
               }
               // A new item is created for every row because the collection keeps the object
               // added; reusing one instance would make all entries share the last row's values.
               AV45SdtItemVinculos = new SdtSdtTemporarioGeral(context);
               AV45SdtItemVinculos.gxTpr_Valnumero = A5DocNro;
               AV45SdtItemVinculos.gxTpr_Valdemaisdados = AV46ValURI;
               AV45SdtItemVinculos.gxTpr_Valcampolivre = StringUtil.Trim( A539DviDesVinc);
               AV44SdtRolVinculos.Add(AV45SdtItemVinculos, 0);
               pr_default.readNext(0);
            }
            // The cursor is closed before the gathered items are processed, so the per-document
            // calls below run with no open read on cursor 0.
            pr_default.close(0);
            AV86GXV1 = 1;
            // GeneXus collections are 1-based, so the counter runs from 1 to Count inclusive; an
            // empty collection skips the loop.
            while ( AV86GXV1 <= AV44SdtRolVinculos.Count )
            {
               AV45SdtItemVinculos = ((SdtSdtTemporarioGeral)AV44SdtRolVinculos.Item(AV86GXV1));
               AV47DocNro = AV45SdtItemVinculos.gxTpr_Valnumero;
               AV46ValURI = AV45SdtItemVinculos.gxTpr_Valdemaisdados;
               AV48DviDesVinculo = AV45SdtItemVinculos.gxTpr_Valcampolivre;
               // Item and article are passed as 0 for every link, so the called procedure receives
               // only the document number, the URI and the link description as varying data.
               AV50CedNroItem = 0;
               AV51CedNroArtigo = 0;
               // AV49IndDeuCerto receives the outcome but is not checked, so a failure for one
               // document does not stop the loop.
               new incluicampo856emregistrobibliografico(context ).execute(  AV47DocNro,  AV50CedNroItem,  AV51CedNroArtigo,  AV46ValURI,  AV48DviDesVinculo, out  AV49IndDeuCerto) ;
               AV86GXV1 = (int)(AV86GXV1+1);
            }
            // Recorded only after every gathered link has been processed, so the step is not
            // repeated on a later run.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV14RudCod, out  AV13JaRodou) ;
         }
         /*
         	POVOA CAMPOS COM DADOS CONTIDOS NOS SUBCAMPOS ($)
         */
         AV14RudCod = "25.02B";
         // Same guard pattern with the second run code; note the early-exit path inside skips both
         // the mark below and the rest of the step.
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV14RudCod, out  AV13JaRodou) ;
         if ( StringUtil.StrCmp(AV13JaRodou, "N") == 0 )
         {
            /*
            	PEGA TODOS OS SUBCAMPOS DO TIPO DE MATERIAL COM ENTIDADE FUNÇÃO
            */
            AV52SdtRolSubcampos.Clear();
            /* Using cursor P01TB5 */
            pr_default.execute(1);
            // Outer cursor over dictionary rows, each identified by material type and sequence;
            // cursor 2 is opened per row with those two keys.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A199DicNroSequ = P01TB5_A199DicNroSequ[0];
               A198DicTipMate = P01TB5_A198DicTipMate[0];
               A201DicNroEtiq = P01TB5_A201DicNroEtiq[0];
               /* Using cursor P01TB6 */
               pr_default.execute(2, new Object[] {A198DicTipMate, A199DicNroSequ});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // Each subfield row becomes one entry keyed by material type (Livre), dictionary
                  // sequence (Nro1) and subfield sequence (Nro2), and those keys drive the later
                  // loops.
                  A203DisCodSubc = P01TB6_A203DisCodSubc[0];
                  A204DisTipEnti = P01TB6_A204DisTipEnti[0];
                  A202DisNroSequ = P01TB6_A202DisNroSequ[0];
                  // Overrides the fetched entity type before cursor 3 runs, so the value written
                  // back is always "FU".
                  A204DisTipEnti = "FU";
                  AV53SdtItemSubcampos = new SdtSdtTrabalhaComEntidadesNumericos(context);
                  AV53SdtItemSubcampos.gxTpr_Livre = A198DicTipMate;
                  AV53SdtItemSubcampos.gxTpr_Nro1 = (int)(A199DicNroSequ);
                  AV53SdtItemSubcampos.gxTpr_Nro2 = (int)(A202DisNroSequ);
                  AV52SdtRolSubcampos.Add(AV53SdtItemSubcampos, 0);
                  /* Using cursor P01TB7 */
                  pr_default.execute(3, new Object[] {A204DisTipEnti, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
                  pr_default.close(3);
                  // Marks the MAT002 table as changed in the smart cache so later cached reads of
                  // it are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT002");
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV89GXV2 = 1;
            // Second phase of step B: for every subfield gathered above, finds the document rows
            // that use it and rewrites their entity to a function code.
            while ( AV89GXV2 <= AV52SdtRolSubcampos.Count )
            {
               AV53SdtItemSubcampos = ((SdtSdtTrabalhaComEntidadesNumericos)AV52SdtRolSubcampos.Item(AV89GXV2));
               AV54DicTipMaterial = StringUtil.Trim( AV53SdtItemSubcampos.gxTpr_Livre);
               // The int properties were filled from short columns, so casting back to short
               // cannot lose value.
               AV55DicNroSequencia = (short)(AV53SdtItemSubcampos.gxTpr_Nro1);
               AV56DisNroSequenciaSubcampo = (short)(AV53SdtItemSubcampos.gxTpr_Nro2);
               AV65RolTipoDocumento.Clear();
               /* Using cursor P01TB8 */
               pr_default.execute(4, new Object[] {AV54DicTipMaterial});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A939TidCodDici = P01TB8_A939TidCodDici[0];
                  A1TidCod = P01TB8_A1TidCod[0];
                  AV65RolTipoDocumento.Add(A1TidCod, 0);
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               AV91GXV3 = 1;
               while ( AV91GXV3 <= AV65RolTipoDocumento.Count )
               {
                  AV66TidCod = AV65RolTipoDocumento.GetString(AV91GXV3);
                  // Rebuilt for each document type, so an entry always belongs to the current
                  // subfield and type.
                  AV62SdtRolSubcamposDoDocumento.Clear();
                  /* Using cursor P01TB9 */
                  pr_default.execute(5, new Object[] {AV55DicNroSequencia, AV56DisNroSequenciaSubcampo, AV66TidCod});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A248ScdTipEnti = P01TB9_A248ScdTipEnti[0];
                     A1TidCod = P01TB9_A1TidCod[0];
                     A246ScdNroSeqS = P01TB9_A246ScdNroSeqS[0];
                     A243CedNroSeqC = P01TB9_A243CedNroSeqC[0];
                     A5DocNro = P01TB9_A5DocNro[0];
                     A245ScdNroAgru = P01TB9_A245ScdNroAgru[0];
                     A247ScdNroRepS = P01TB9_A247ScdNroRepS[0];
                     A244CedNroRepC = P01TB9_A244CedNroRepC[0];
                     A242CedNroArti = P01TB9_A242CedNroArti[0];
                     A241CedNroItem = P01TB9_A241CedNroItem[0];
                     A1TidCod = P01TB9_A1TidCod[0];
                     AV64SdtItemSubcamposDoDocumento = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
                     // The key holds the document number as text, e.g. 1234 becomes "1234" after
                     // Str pads it to six characters and Trim removes the padding.
                     AV64SdtItemSubcamposDoDocumento.gxTpr_Chave = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                     // Packs the five remaining key parts as
                     // "item;article;fieldRepeat;subfieldRepeat;group", e.g. 12, 0, 1, 2, 1 gives
                     // "12;0;1;2;1"; the dictionary and subfield sequences are left out because
                     // the enclosing loop already holds them.
                     AV64SdtItemSubcamposDoDocumento.gxTpr_Conteudo = StringUtil.Trim( StringUtil.Str( (decimal)(A241CedNroItem), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A242CedNroArti), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A247ScdNroRepS), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A245ScdNroAgru), 2, 0));
                     AV62SdtRolSubcamposDoDocumento.Add(AV64SdtItemSubcamposDoDocumento, 0);
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
                  /*
                  				IMPORTA INFORMAÇÕES PARA AS STORAGES INTERMEDIERIAS
                  				*/
                  /*
                  				TEMPORARIO PARA ANDAMENTO LONGODURADOURO DA ROTINA
                  				*/
                  AV93GXV4 = 1;
                  while ( AV93GXV4 <= AV62SdtRolSubcamposDoDocumento.Count )
                  {
                     AV64SdtItemSubcamposDoDocumento = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV62SdtRolSubcamposDoDocumento.Item(AV93GXV4));
                     // Turns the text key back into the document number that was written above.
                     AV47DocNro = (int)(NumberUtil.Val( AV64SdtItemSubcamposDoDocumento.gxTpr_Chave, "."));
                     AV70ValTexto50 = StringUtil.Trim( AV64SdtItemSubcamposDoDocumento.gxTpr_Conteudo);
                     // After this call the code reads the five numbers from AV72VetNumero at
                     // positions 0 to 4, in the same order they were joined in the content string.
                     new pgsp048(context ).execute( ref  AV70ValTexto50, ref  AV72VetNumero, ref  AV71QtdNumeros) ;
                     AV50CedNroItem = AV72VetNumero[0];
                     // The array holds ints while these key parts are shorts; the values came from
                     // short columns, so the casts keep them unchanged.
                     AV51CedNroArtigo = (short)(AV72VetNumero[1]);
                     AV68CedNroRepCampo = (short)(AV72VetNumero[2]);
                     AV74ScdNroRepSubcampo = (short)(AV72VetNumero[3]);
                     AV73ScdNroAgrupamento = (short)(AV72VetNumero[4]);
                     /* Using cursor P01TB10 */
                     pr_default.execute(6, new Object[] {AV47DocNro, AV50CedNroItem, AV51CedNroArtigo, AV55DicNroSequencia, AV68CedNroRepCampo, AV73ScdNroAgrupamento, AV56DisNroSequenciaSubcampo, AV74ScdNroRepSubcampo});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A247ScdNroRepS = P01TB10_A247ScdNroRepS[0];
                        A245ScdNroAgru = P01TB10_A245ScdNroAgru[0];
                        A246ScdNroSeqS = P01TB10_A246ScdNroSeqS[0];
                        A244CedNroRepC = P01TB10_A244CedNroRepC[0];
                        A243CedNroSeqC = P01TB10_A243CedNroSeqC[0];
                        A242CedNroArti = P01TB10_A242CedNroArti[0];
                        A241CedNroItem = P01TB10_A241CedNroItem[0];
                        A5DocNro = P01TB10_A5DocNro[0];
                        A249ScdCodEnti = P01TB10_A249ScdCodEnti[0];
                        A248ScdTipEnti = P01TB10_A248ScdTipEnti[0];
                        // The out result goes through a temporary and then into the field, so
                        // A1208ScdNomEnti holds the name that pmap025 derives from the current
                        // entity type and code.
                        GXt_char1 = A1208ScdNomEnti;
                        new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
                        A1208ScdNomEnti = GXt_char1;
                        // Substring is 1-based: the name is cut to its first 30 characters and the
                        // abbreviation to the first 12 of those, e.g. a 40-character name gives a
                        // 30-character name and a 12-character abbreviation.
                        AV57FunNom = StringUtil.Substring( A1208ScdNomEnti, 1, 30);
                        AV58FunDesAbreviatura = StringUtil.Substring( AV57FunNom, 1, 12);
                        AV59FunTipRelacionamento = "P";
                        // Sets AV60FunCod to an existing or newly created function code for this
                        // abbreviation; this must happen before the code is formatted below.
                        S111 ();
                        // On a requested early exit the open cursor is closed and cleanup commits
                        // and ends the run, leaving the step unmarked.
                        if ( returnInSub )
                        {
                           pr_default.close(6);
                           cleanup();
                           return;
                        }
                        A248ScdTipEnti = "FU";
                        // Str pads the code to four characters and Trim removes the padding, e.g.
                        // function code 7 is stored as "7".
                        A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV60FunCod), 4, 0));
                        /* Using cursor P01TB11 */
                        pr_default.execute(7, new Object[] {A249ScdCodEnti, A248ScdTipEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
                        pr_default.close(7);
                        dsDefault.SmartCacheProvider.SetUpdated("MAT012");
                        // Leaves after the first matching row, so at most one document subfield
                        // row is rewritten per entry.
                        if (true) break;
                     }
                     pr_default.close(6);
                     AV93GXV4 = (int)(AV93GXV4+1);
                  }
                  AV91GXV3 = (int)(AV91GXV3+1);
               }
               AV89GXV2 = (int)(AV89GXV2+1);
            }
            // Reuses the same collection for the third phase, which gathers subfields without
            // changing their entity type.
            AV52SdtRolSubcampos.Clear();
            /*
            	PEGA TODOS OS SUBCAMPOS DO TIPO DE MATERIAL COM ENTIDADE FUNÇÃO (NUMERICOS)
            */
            /* Using cursor P01TB12 */
            pr_default.execute(8);
            // Same dictionary and subfield walk as cursors 1 and 2, but here the tag is kept as
            // well and no row is written.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A201DicNroEtiq = P01TB12_A201DicNroEtiq[0];
               A199DicNroSequ = P01TB12_A199DicNroSequ[0];
               A198DicTipMate = P01TB12_A198DicTipMate[0];
               /* Using cursor P01TB13 */
               pr_default.execute(9, new Object[] {A198DicTipMate, A199DicNroSequ});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A203DisCodSubc = P01TB13_A203DisCodSubc[0];
                  A204DisTipEnti = P01TB13_A204DisTipEnti[0];
                  A202DisNroSequ = P01TB13_A202DisNroSequ[0];
                  AV53SdtItemSubcampos = new SdtSdtTrabalhaComEntidadesNumericos(context);
                  // Packs the tag and material type into one string; PadR keeps the separator at
                  // position 4 even for short tags, e.g. tag "20" and type "LIV" give "20 ;LIV".
                  AV53SdtItemSubcampos.gxTpr_Livre = StringUtil.PadR( A201DicNroEtiq, 3, " ") + ";" + StringUtil.Trim( A198DicTipMate);
                  AV53SdtItemSubcampos.gxTpr_Nro1 = (int)(A199DicNroSequ);
                  AV53SdtItemSubcampos.gxTpr_Nro2 = (int)(A202DisNroSequ);
                  AV52SdtRolSubcampos.Add(AV53SdtItemSubcampos, 0);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               pr_default.readNext(8);
            }
            pr_default.close(8);
            AV97GXV5 = 1;
            while ( AV97GXV5 <= AV52SdtRolSubcampos.Count )
            {
               AV53SdtItemSubcampos = ((SdtSdtTrabalhaComEntidadesNumericos)AV52SdtRolSubcampos.Item(AV97GXV5));
               // Reads the packed string back: characters 1 to 3 are the padded tag and characters
               // 5 to 7 the material type, e.g. "100;LIV" yields "100" and "LIV"; a material type
               // longer than three characters would be cut.
               AV76DicNroEtiqueta = StringUtil.Substring( StringUtil.Trim( AV53SdtItemSubcampos.gxTpr_Livre), 1, 3);
               AV54DicTipMaterial = StringUtil.Substring( StringUtil.Trim( AV53SdtItemSubcampos.gxTpr_Livre), 5, 3);
               AV55DicNroSequencia = (short)(AV53SdtItemSubcampos.gxTpr_Nro1);
               AV56DisNroSequenciaSubcampo = (short)(AV53SdtItemSubcampos.gxTpr_Nro2);
               // Looks up, for this material type and tag, the sequences of subfield "4";
               // AV78DisNroSequenciaSubcampo4 becomes the subfield sequence of the records
               // inserted through pmap001 below.
               new pmap092(context ).execute( AV54DicTipMaterial,  AV76DicNroEtiqueta,  "4", out  AV77DicNroSequenciaSubcampo4, out  AV78DisNroSequenciaSubcampo4) ;
               /*
               				PEGA TUDO NO TIPO DE ENTIDADE, TIPO DE DOCUMENTO E ORDEM DE GRAVAÇÃO
               				*/
               AV65RolTipoDocumento.Clear();
               /* Using cursor P01TB14 */
               pr_default.execute(10, new Object[] {AV54DicTipMaterial});
               // Buffers the document types for this material type, as in the second phase, before
               // cursor 10 is closed.
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A939TidCodDici = P01TB14_A939TidCodDici[0];
                  A1TidCod = P01TB14_A1TidCod[0];
                  AV65RolTipoDocumento.Add(A1TidCod, 0);
                  pr_default.readNext(10);
               }
               pr_default.close(10);
               AV99GXV6 = 1;
               while ( AV99GXV6 <= AV65RolTipoDocumento.Count )
               {
                  AV66TidCod = AV65RolTipoDocumento.GetString(AV99GXV6);
                  /*
                  				PEGA TODOS OS DADOS DE ENTIDADE FUNÇÃO SRD002 DE ACORDO COM O SUBCAMPO ($)
                  				*/
                  AV62SdtRolSubcamposDoDocumento.Clear();
                  /* Using cursor P01TB15 */
                  pr_default.execute(11, new Object[] {AV55DicNroSequencia, AV56DisNroSequenciaSubcampo, AV66TidCod});
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A248ScdTipEnti = P01TB15_A248ScdTipEnti[0];
                     A1TidCod = P01TB15_A1TidCod[0];
                     A246ScdNroSeqS = P01TB15_A246ScdNroSeqS[0];
                     A243CedNroSeqC = P01TB15_A243CedNroSeqC[0];
                     A249ScdCodEnti = P01TB15_A249ScdCodEnti[0];
                     A5DocNro = P01TB15_A5DocNro[0];
                     A245ScdNroAgru = P01TB15_A245ScdNroAgru[0];
                     A247ScdNroRepS = P01TB15_A247ScdNroRepS[0];
                     A244CedNroRepC = P01TB15_A244CedNroRepC[0];
                     A242CedNroArti = P01TB15_A242CedNroArti[0];
                     A241CedNroItem = P01TB15_A241CedNroItem[0];
                     A1TidCod = P01TB15_A1TidCod[0];
                     // The entity code is stored as text; it is converted to a number so the
                     // relationship type of that function can be looked up.
                     AV60FunCod = (short)(NumberUtil.Val( A249ScdCodEnti, "."));
                     new retornatiporelacionamentodefuncaoautoria(context ).execute(  AV60FunCod, out  AV59FunTipRelacionamento) ;
                     // Only functions whose relationship type is "P" are gathered; rows with any
                     // other type are skipped.
                     if ( StringUtil.StrCmp(AV59FunTipRelacionamento, "P") == 0 )
                     {
                        AV64SdtItemSubcamposDoDocumento = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
                        AV64SdtItemSubcamposDoDocumento.gxTpr_Chave = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                        // Same five-part "item;article;fieldRepeat;subfieldRepeat;group" packing
                        // as in the second phase, parsed back by pgsp048 below.
                        AV64SdtItemSubcamposDoDocumento.gxTpr_Conteudo = StringUtil.Trim( StringUtil.Str( (decimal)(A241CedNroItem), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A242CedNroArti), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A247ScdNroRepS), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A245ScdNroAgru), 2, 0));
                        AV62SdtRolSubcamposDoDocumento.Add(AV64SdtItemSubcamposDoDocumento, 0);
                     }
                     pr_default.readNext(11);
                  }
                  pr_default.close(11);
                  /*
                  				IMPORTA INFORMAÇÕES PARA AS STORAGES INTERMEDIERIAS
                  				*/
                  /*
                  				TEMPORARIO PARA ANDAMENTO LONGODURADOURO DA ROTINA
                  				*/
                  AV101GXV7 = 1;
                  while ( AV101GXV7 <= AV62SdtRolSubcamposDoDocumento.Count )
                  {
                     AV64SdtItemSubcamposDoDocumento = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV62SdtRolSubcamposDoDocumento.Item(AV101GXV7));
                     AV47DocNro = (int)(NumberUtil.Val( AV64SdtItemSubcamposDoDocumento.gxTpr_Chave, "."));
                     AV70ValTexto50 = StringUtil.Trim( AV64SdtItemSubcamposDoDocumento.gxTpr_Conteudo);
                     // As before, positions 0 to 4 of AV72VetNumero give item, article, field
                     // repeat, subfield repeat and group.
                     new pgsp048(context ).execute( ref  AV70ValTexto50, ref  AV72VetNumero, ref  AV71QtdNumeros) ;
                     AV50CedNroItem = AV72VetNumero[0];
                     AV51CedNroArtigo = (short)(AV72VetNumero[1]);
                     AV68CedNroRepCampo = (short)(AV72VetNumero[2]);
                     AV74ScdNroRepSubcampo = (short)(AV72VetNumero[3]);
                     AV73ScdNroAgrupamento = (short)(AV72VetNumero[4]);
                     /* Using cursor P01TB16 */
                     pr_default.execute(12, new Object[] {AV47DocNro, AV50CedNroItem, AV51CedNroArtigo, AV55DicNroSequencia, AV68CedNroRepCampo, AV73ScdNroAgrupamento, AV56DisNroSequenciaSubcampo, AV74ScdNroRepSubcampo});
                     while ( (pr_default.getStatus(12) != 101) )
                     {
                        A247ScdNroRepS = P01TB16_A247ScdNroRepS[0];
                        A246ScdNroSeqS = P01TB16_A246ScdNroSeqS[0];
                        A245ScdNroAgru = P01TB16_A245ScdNroAgru[0];
                        A244CedNroRepC = P01TB16_A244CedNroRepC[0];
                        A243CedNroSeqC = P01TB16_A243CedNroSeqC[0];
                        A242CedNroArti = P01TB16_A242CedNroArti[0];
                        A241CedNroItem = P01TB16_A241CedNroItem[0];
                        A5DocNro = P01TB16_A5DocNro[0];
                        A248ScdTipEnti = P01TB16_A248ScdTipEnti[0];
                        A249ScdCodEnti = P01TB16_A249ScdCodEnti[0];
                        // Keeps the entity code of the located row so it can be passed to pmap001
                        // after the cursor is closed.
                        AV79ScdCodEntidade = A249ScdCodEnti;
                        /* Using cursor P01TB17 */
                        pr_default.execute(13, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
                        pr_default.close(13);
                        dsDefault.SmartCacheProvider.SetUpdated("MAT012");
                        // Only the first matching row is handled for each entry.
                        if (true) break;
                     }
                     pr_default.close(12);
                     // The new record carries no text content; only its key, entity code and
                     // entity type are set.
                     AV81CvdValConteudo = "";
                     // pmap001 takes every argument by ref and could change these temporaries, so
                     // "INS" and "FU" are assigned again before each call.
                     GXt_char1 = "INS";
                     GXt_char2 = "FU";
                     // Runs for every gathered entry, even when cursor 12 found no row. It passes
                     // the document key with AV78DisNroSequenciaSubcampo4 as the subfield
                     // sequence, which records the entity under subfield "4" instead of the
                     // original subfield.
                     new pmap001(context ).execute( ref  GXt_char1, ref  AV47DocNro, ref  AV50CedNroItem, ref  AV51CedNroArtigo, ref  AV55DicNroSequencia, ref  AV68CedNroRepCampo, ref  AV73ScdNroAgrupamento, ref  AV78DisNroSequenciaSubcampo4, ref  AV74ScdNroRepSubcampo, ref  AV81CvdValConteudo, ref  AV79ScdCodEntidade, ref  GXt_char2) ;
                     AV101GXV7 = (int)(AV101GXV7+1);
                  }
                  AV99GXV6 = (int)(AV99GXV6+1);
               }
               AV97GXV5 = (int)(AV97GXV5+1);
            }
            /* Optimized DELETE. */
            /* Using cursor P01TB18 */
            pr_default.execute(14);
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("MAT009");
            /* End optimized DELETE. */
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV14RudCod, out  AV13JaRodou) ;
         }
         // Runs on the normal path whether or not either step executed, so both guard checks
         // always end with a commit.
         cleanup();
      }

      /// <summary>
      /// Finds the function code for AV58FunDesAbreviatura and creates one when none exists. The
      /// caller must set AV57FunNom and AV58FunDesAbreviatura first; the result is left in
      /// AV60FunCod.
      /// </summary>
      protected void S111( )
      {
         AV82IndJaExiste = false;
         // Reset so a code from an earlier call cannot survive a failed lookup.
         AV60FunCod = 0;
         /* Using cursor P01TB19 */
         pr_default.execute(15, new Object[] {AV58FunDesAbreviatura});
         // Takes the first function whose abbreviation matches; with duplicates only the first row
         // returned is used.
         while ( (pr_default.getStatus(15) != 101) )
         {
            A653FunTipRela = P01TB19_A653FunTipRela[0];
            A652FunDesAbre = P01TB19_A652FunDesAbre[0];
            A42FunCod = P01TB19_A42FunCod[0];
            A92FunNom = P01TB19_A92FunNom[0];
            AV82IndJaExiste = true;
            AV60FunCod = A42FunCod;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(15);
         // With no match, a new function is inserted with the current name, abbreviation and type
         // "P", and its new code is returned in AV60FunCod.
         if ( ! AV82IndJaExiste )
         {
            AV59FunTipRelacionamento = "P";
            new inserefuncaoautoria(context ).execute(  AV57FunNom,  AV58FunDesAbreviatura,  AV59FunTipRelacionamento, out  AV60FunCod) ;
         }
      }

      /// <summary>
      /// Commits the changes made through pr_default, including every write of both steps, since no
      /// other commit appears in this procedure. Connections are closed only for a standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupg87",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Left empty because every cursor is closed explicitly right after its loop in
      /// executePrivate and S111.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every buffer and collection and builds pr_default; it must run before
      /// executePrivate, which is why execute and executeSubmit call it first.
      /// </summary>
      public override void initialize( )
      {
         AV14RudCod = "";
         AV13JaRodou = "";
         AV44SdtRolVinculos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         scmdbuf = "";
         P01TB4_A35DviNroItem = new int[1] ;
         P01TB4_A37DviTipArqu = new string[] {""} ;
         P01TB4_A38DviNomArqu = new string[] {""} ;
         P01TB4_A539DviDesVinc = new string[] {""} ;
         P01TB4_A36DviNroVinc = new short[1] ;
         P01TB4_A5DocNro = new int[1] ;
         P01TB4_A1117DviDscURL = new string[] {""} ;
         P01TB4_n1117DviDscURL = new bool[] {false} ;
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A539DviDesVinc = "";
         A1117DviDscURL = "";
         AV46ValURI = "";
         AV45SdtItemVinculos = new SdtSdtTemporarioGeral(context);
         AV48DviDesVinculo = "";
         AV52SdtRolSubcampos = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
         P01TB5_A199DicNroSequ = new short[1] ;
         P01TB5_A198DicTipMate = new string[] {""} ;
         P01TB5_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         P01TB6_A198DicTipMate = new string[] {""} ;
         P01TB6_A199DicNroSequ = new short[1] ;
         P01TB6_A203DisCodSubc = new string[] {""} ;
         P01TB6_A204DisTipEnti = new string[] {""} ;
         P01TB6_A202DisNroSequ = new short[1] ;
         A203DisCodSubc = "";
         A204DisTipEnti = "";
         AV53SdtItemSubcampos = new SdtSdtTrabalhaComEntidadesNumericos(context);
         AV54DicTipMaterial = "";
         AV65RolTipoDocumento = new GxSimpleCollection<string>();
         P01TB8_A939TidCodDici = new string[] {""} ;
         P01TB8_A1TidCod = new string[] {""} ;
         A939TidCodDici = "";
         A1TidCod = "";
         AV66TidCod = "";
         AV62SdtRolSubcamposDoDocumento = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         P01TB9_A248ScdTipEnti = new string[] {""} ;
         P01TB9_A1TidCod = new string[] {""} ;
         P01TB9_A246ScdNroSeqS = new short[1] ;
         P01TB9_A243CedNroSeqC = new short[1] ;
         P01TB9_A5DocNro = new int[1] ;
         P01TB9_A245ScdNroAgru = new short[1] ;
         P01TB9_A247ScdNroRepS = new short[1] ;
         P01TB9_A244CedNroRepC = new short[1] ;
         P01TB9_A242CedNroArti = new short[1] ;
         P01TB9_A241CedNroItem = new int[1] ;
         A248ScdTipEnti = "";
         AV64SdtItemSubcamposDoDocumento = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         AV70ValTexto50 = "";
         // Holds the numbers read back from a packed content string; only positions 0 to 4 are
         // used here.
         AV72VetNumero = new int [999] ;
         P01TB10_A247ScdNroRepS = new short[1] ;
         P01TB10_A245ScdNroAgru = new short[1] ;
         P01TB10_A246ScdNroSeqS = new short[1] ;
         P01TB10_A244CedNroRepC = new short[1] ;
         P01TB10_A243CedNroSeqC = new short[1] ;
         P01TB10_A242CedNroArti = new short[1] ;
         P01TB10_A241CedNroItem = new int[1] ;
         P01TB10_A5DocNro = new int[1] ;
         P01TB10_A249ScdCodEnti = new string[] {""} ;
         P01TB10_A248ScdTipEnti = new string[] {""} ;
         A249ScdCodEnti = "";
         A1208ScdNomEnti = "";
         AV57FunNom = "";
         AV58FunDesAbreviatura = "";
         AV59FunTipRelacionamento = "";
         P01TB12_A201DicNroEtiq = new string[] {""} ;
         P01TB12_A199DicNroSequ = new short[1] ;
         P01TB12_A198DicTipMate = new string[] {""} ;
         P01TB13_A198DicTipMate = new string[] {""} ;
         P01TB13_A199DicNroSequ = new short[1] ;
         P01TB13_A203DisCodSubc = new string[] {""} ;
         P01TB13_A204DisTipEnti = new string[] {""} ;
         P01TB13_A202DisNroSequ = new short[1] ;
         AV76DicNroEtiqueta = "";
         P01TB14_A939TidCodDici = new string[] {""} ;
         P01TB14_A1TidCod = new string[] {""} ;
         P01TB15_A248ScdTipEnti = new string[] {""} ;
         P01TB15_A1TidCod = new string[] {""} ;
         P01TB15_A246ScdNroSeqS = new short[1] ;
         P01TB15_A243CedNroSeqC = new short[1] ;
         P01TB15_A249ScdCodEnti = new string[] {""} ;
         P01TB15_A5DocNro = new int[1] ;
         P01TB15_A245ScdNroAgru = new short[1] ;
         P01TB15_A247ScdNroRepS = new short[1] ;
         P01TB15_A244CedNroRepC = new short[1] ;
         P01TB15_A242CedNroArti = new short[1] ;
         P01TB15_A241CedNroItem = new int[1] ;
         P01TB16_A247ScdNroRepS = new short[1] ;
         P01TB16_A246ScdNroSeqS = new short[1] ;
         P01TB16_A245ScdNroAgru = new short[1] ;
         P01TB16_A244CedNroRepC = new short[1] ;
         P01TB16_A243CedNroSeqC = new short[1] ;
         P01TB16_A242CedNroArti = new short[1] ;
         P01TB16_A241CedNroItem = new int[1] ;
         P01TB16_A5DocNro = new int[1] ;
         P01TB16_A248ScdTipEnti = new string[] {""} ;
         P01TB16_A249ScdCodEnti = new string[] {""} ;
         AV79ScdCodEntidade = "";
         AV81CvdValConteudo = "";
         GXt_char1 = "";
         GXt_char2 = "";
         P01TB19_A653FunTipRela = new string[] {""} ;
         P01TB19_A652FunDesAbre = new string[] {""} ;
         P01TB19_A42FunCod = new short[1] ;
         P01TB19_A92FunNom = new string[] {""} ;
         A653FunTipRela = "";
         A652FunDesAbre = "";
         A92FunNom = "";
         // The outer array index is the cursor number used in execute(n), 0 to 15, and each inner
         // array lists that cursor's result buffers in column order. Cursors 3, 7, 13 and 14 have
         // empty arrays because they return no rows. Reordering either level would misplace
         // fetched values.
         pr_default = new DataStoreProvider(context, new pupg87__default(),
            new Object[][] {
                new Object[] {
               P01TB4_A35DviNroItem, P01TB4_A37DviTipArqu, P01TB4_A38DviNomArqu, P01TB4_A539DviDesVinc, P01TB4_A36DviNroVinc, P01TB4_A5DocNro, P01TB4_A1117DviDscURL, P01TB4_n1117DviDscURL
               }
               , new Object[] {
               P01TB5_A199DicNroSequ, P01TB5_A198DicTipMate, P01TB5_A201DicNroEtiq
               }
               , new Object[] {
               P01TB6_A198DicTipMate, P01TB6_A199DicNroSequ, P01TB6_A203DisCodSubc, P01TB6_A204DisTipEnti, P01TB6_A202DisNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P01TB8_A939TidCodDici, P01TB8_A1TidCod
               }
               , new Object[] {
               P01TB9_A248ScdTipEnti, P01TB9_A1TidCod, P01TB9_A246ScdNroSeqS, P01TB9_A243CedNroSeqC, P01TB9_A5DocNro, P01TB9_A245ScdNroAgru, P01TB9_A247ScdNroRepS, P01TB9_A244CedNroRepC, P01TB9_A242CedNroArti, P01TB9_A241CedNroItem
               }
               , new Object[] {
               P01TB10_A247ScdNroRepS, P01TB10_A245ScdNroAgru, P01TB10_A246ScdNroSeqS, P01TB10_A244CedNroRepC, P01TB10_A243CedNroSeqC, P01TB10_A242CedNroArti, P01TB10_A241CedNroItem, P01TB10_A5DocNro, P01TB10_A249ScdCodEnti, P01TB10_A248ScdTipEnti
               }
               , new Object[] {
               }
               , new Object[] {
               P01TB12_A201DicNroEtiq, P01TB12_A199DicNroSequ, P01TB12_A198DicTipMate
               }
               , new Object[] {
               P01TB13_A198DicTipMate, P01TB13_A199DicNroSequ, P01TB13_A203DisCodSubc, P01TB13_A204DisTipEnti, P01TB13_A202DisNroSequ
               }
               , new Object[] {
               P01TB14_A939TidCodDici, P01TB14_A1TidCod
               }
               , new Object[] {
               P01TB15_A248ScdTipEnti, P01TB15_A1TidCod, P01TB15_A246ScdNroSeqS, P01TB15_A243CedNroSeqC, P01TB15_A249ScdCodEnti, P01TB15_A5DocNro, P01TB15_A245ScdNroAgru, P01TB15_A247ScdNroRepS, P01TB15_A244CedNroRepC, P01TB15_A242CedNroArti,
               P01TB15_A241CedNroItem
               }
               , new Object[] {
               P01TB16_A247ScdNroRepS, P01TB16_A246ScdNroSeqS, P01TB16_A245ScdNroAgru, P01TB16_A244CedNroRepC, P01TB16_A243CedNroSeqC, P01TB16_A242CedNroArti, P01TB16_A241CedNroItem, P01TB16_A5DocNro, P01TB16_A248ScdTipEnti, P01TB16_A249ScdCodEnti
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01TB19_A653FunTipRela, P01TB19_A652FunDesAbre, P01TB19_A42FunCod, P01TB19_A92FunNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current row's columns, copied from the P01TB* buffers at the
      /// top of each loop body.
      /// </summary>
      private short A36DviNroVinc ;
      private short AV51CedNroArtigo ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short AV55DicNroSequencia ;
      private short AV56DisNroSequenciaSubcampo ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A245ScdNroAgru ;
      private short A247ScdNroRepS ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short AV68CedNroRepCampo ;
      private short AV74ScdNroRepSubcampo ;
      private short AV73ScdNroAgrupamento ;
      /// <summary>
      /// Function code shared between S111, which sets it, and the loops that format or look it up.
      /// </summary>
      private short AV60FunCod ;
      private short AV77DicNroSequenciaSubcampo4 ;
      private short AV78DisNroSequenciaSubcampo4 ;
      private short A42FunCod ;
      private int A35DviNroItem ;
      private int A5DocNro ;
      private int AV86GXV1 ;
      private int AV47DocNro ;
      private int AV50CedNroItem ;
      private int AV89GXV2 ;
      private int AV91GXV3 ;
      private int A241CedNroItem ;
      private int AV93GXV4 ;
      /// <summary>
      /// Sized to 999 in initialize; filled through pgsp048 and read at indices 0 to 4.
      /// </summary>
      private int [] AV72VetNumero ;
      private int AV71QtdNumeros ;
      private int AV97GXV5 ;
      private int AV99GXV6 ;
      private int AV101GXV7 ;
      /// <summary>
      /// Run code of the step being processed, given to pgsp097 both to check and to mark it.
      /// </summary>
      private string AV14RudCod ;
      /// <summary>
      /// Answer from pgsp097; the value "N" means the step still has to run.
      /// </summary>
      private string AV13JaRodou ;
      private string scmdbuf ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A539DviDesVinc ;
      private string A1117DviDscURL ;
      private string AV46ValURI ;
      private string AV48DviDesVinculo ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A203DisCodSubc ;
      private string A204DisTipEnti ;
      private string AV54DicTipMaterial ;
      private string A939TidCodDici ;
      private string A1TidCod ;
      private string AV66TidCod ;
      private string A248ScdTipEnti ;
      private string AV70ValTexto50 ;
      private string A249ScdCodEnti ;
      private string AV57FunNom ;
      private string AV58FunDesAbreviatura ;
      private string AV59FunTipRelacionamento ;
      private string AV76DicNroEtiqueta ;
      private string AV79ScdCodEntidade ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string A653FunTipRela ;
      private string A652FunDesAbre ;
      private string A92FunNom ;
      private bool n1117DviDscURL ;
      private bool AV49IndDeuCerto ;
      /// <summary>
      /// Checked after S111 to end the run early; it keeps its default false unless set elsewhere.
      /// </summary>
      private bool returnInSub ;
      private bool AV82IndJaExiste ;
      private string A1208ScdNomEnti ;
      private string AV81CvdValConteudo ;
      /// <summary>
      /// Default data store, used here for smart-cache invalidation after writes.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors defined by pupg87__default and fills the buffers registered in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: after each execute or readNext, index 0 holds the current row's value
      /// for that cursor and column.
      /// </summary>
      private int[] P01TB4_A35DviNroItem ;
      private string[] P01TB4_A37DviTipArqu ;
      private string[] P01TB4_A38DviNomArqu ;
      private string[] P01TB4_A539DviDesVinc ;
      private short[] P01TB4_A36DviNroVinc ;
      private int[] P01TB4_A5DocNro ;
      private string[] P01TB4_A1117DviDscURL ;
      private bool[] P01TB4_n1117DviDscURL ;
      private short[] P01TB5_A199DicNroSequ ;
      private string[] P01TB5_A198DicTipMate ;
      private string[] P01TB5_A201DicNroEtiq ;
      private string[] P01TB6_A198DicTipMate ;
      private short[] P01TB6_A199DicNroSequ ;
      private string[] P01TB6_A203DisCodSubc ;
      private string[] P01TB6_A204DisTipEnti ;
      private short[] P01TB6_A202DisNroSequ ;
      private string[] P01TB8_A939TidCodDici ;
      private string[] P01TB8_A1TidCod ;
      private string[] P01TB9_A248ScdTipEnti ;
      private string[] P01TB9_A1TidCod ;
      private short[] P01TB9_A246ScdNroSeqS ;
      private short[] P01TB9_A243CedNroSeqC ;
      private int[] P01TB9_A5DocNro ;
      private short[] P01TB9_A245ScdNroAgru ;
      private short[] P01TB9_A247ScdNroRepS ;
      private short[] P01TB9_A244CedNroRepC ;
      private short[] P01TB9_A242CedNroArti ;
      private int[] P01TB9_A241CedNroItem ;
      private short[] P01TB10_A247ScdNroRepS ;
      private short[] P01TB10_A245ScdNroAgru ;
      private short[] P01TB10_A246ScdNroSeqS ;
      private short[] P01TB10_A244CedNroRepC ;
      private short[] P01TB10_A243CedNroSeqC ;
      private short[] P01TB10_A242CedNroArti ;
      private int[] P01TB10_A241CedNroItem ;
      private int[] P01TB10_A5DocNro ;
      private string[] P01TB10_A249ScdCodEnti ;
      private string[] P01TB10_A248ScdTipEnti ;
      private string[] P01TB12_A201DicNroEtiq ;
      private short[] P01TB12_A199DicNroSequ ;
      private string[] P01TB12_A198DicTipMate ;
      private string[] P01TB13_A198DicTipMate ;
      private short[] P01TB13_A199DicNroSequ ;
      private string[] P01TB13_A203DisCodSubc ;
      private string[] P01TB13_A204DisTipEnti ;
      private short[] P01TB13_A202DisNroSequ ;
      private string[] P01TB14_A939TidCodDici ;
      private string[] P01TB14_A1TidCod ;
      private string[] P01TB15_A248ScdTipEnti ;
      private string[] P01TB15_A1TidCod ;
      private short[] P01TB15_A246ScdNroSeqS ;
      private short[] P01TB15_A243CedNroSeqC ;
      private string[] P01TB15_A249ScdCodEnti ;
      private int[] P01TB15_A5DocNro ;
      private short[] P01TB15_A245ScdNroAgru ;
      private short[] P01TB15_A247ScdNroRepS ;
      private short[] P01TB15_A244CedNroRepC ;
      private short[] P01TB15_A242CedNroArti ;
      private int[] P01TB15_A241CedNroItem ;
      private short[] P01TB16_A247ScdNroRepS ;
      private short[] P01TB16_A246ScdNroSeqS ;
      private short[] P01TB16_A245ScdNroAgru ;
      private short[] P01TB16_A244CedNroRepC ;
      private short[] P01TB16_A243CedNroSeqC ;
      private short[] P01TB16_A242CedNroArti ;
      private int[] P01TB16_A241CedNroItem ;
      private int[] P01TB16_A5DocNro ;
      private string[] P01TB16_A248ScdTipEnti ;
      private string[] P01TB16_A249ScdCodEnti ;
      private string[] P01TB19_A653FunTipRela ;
      private string[] P01TB19_A652FunDesAbre ;
      private short[] P01TB19_A42FunCod ;
      private string[] P01TB19_A92FunNom ;
      /// <summary>
      /// Document type codes for the current material type, rebuilt in each subfield iteration.
      /// </summary>
      private GxSimpleCollection<string> AV65RolTipoDocumento ;
      /// <summary>
      /// Subfield keys gathered in step B, reused by the third phase after being cleared.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV52SdtRolSubcampos ;
      /// <summary>
      /// Packed document subfield keys for the current subfield and document type.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV62SdtRolSubcamposDoDocumento ;
      /// <summary>
      /// Link data gathered in step A before processing.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV44SdtRolVinculos ;
      private SdtSdtTrabalhaComEntidadesNumericos AV53SdtItemSubcampos ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV64SdtItemSubcamposDoDocumento ;
      private SdtSdtTemporarioGeral AV45SdtItemVinculos ;
   }

}
