/*
 * Batch job that reworks dictionary subfield rows and document fields in the Default data store,
 * driven by nine numbered cursors on one provider. A first pass walks dictionary entries, rewrites
 * each entry's subfield rows through cursor 2, and stores one semicolon-joined key for each
 * matching document type. A second pass splits each key, buffers the matching documents, gives
 * each document's subfield a a new entity from inserecampoavulso, and adds 830 entries where none
 * exist, using the saved entity code and names. A debug flag turns most writes into messages.
 * Cleanup commits once at the end.
 */
using System;
 using GeneXus.Application;
 using GeneXus.Utils;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
 using GeneXus.XML;
 using GeneXus.Search;
 using System.Xml.Serialization;
 using System.Threading;

namespace GeneXus.Programs {
   /// <summary>
   /// Its state lives in instance fields, so one instance runs one pass at a time. Initialize must
   /// run before executePrivate because it creates the row buffers and the provider.
   /// </summary>
   [Serializable]
   public class corrigefuncionamentocamposerie490e830 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public corrigefuncionamentocamposerie490e830( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context and Default data
      /// store and leaves IsMain false, so cleanup does not close connections the caller still
      /// needs.
      /// </summary>
      public corrigefuncionamentocamposerie490e830( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free; resources are released in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. Initialize must come first because executePrivate reads the buffers and
      /// provider it creates; executePrivate then ends by calling cleanup itself.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the job on a thread-pool thread with a fresh instance whose context takes the submit
      /// settings of this one. The call returns without waiting, and a failure is only logged by
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         corrigefuncionamentocamposerie490e830 objcorrigefuncionamentocamposerie490e830;
         objcorrigefuncionamentocamposerie490e830 = new corrigefuncionamentocamposerie490e830();
         objcorrigefuncionamentocamposerie490e830.context.SetSubmitInitialConfig(context);
         objcorrigefuncionamentocamposerie490e830.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcorrigefuncionamentocamposerie490e830);
      }

      /// <summary>
      /// Entry point for the queued work item; stateInfo is the separate instance built in
      /// executeSubmit, not this one.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         try
         {
            ((corrigefuncionamentocamposerie490e830)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Runs two passes: cursors 0 to 3 rewrite subfield rows and collect keys, then cursors 4 to
      /// 8 work document by document from those keys. A getStatus value of 101 ends each cursor
      /// loop.
      /// </summary>
      void executePrivate( )
      {
         // Every run starts with debug off, so the writes below take effect. With it on, cursors 2
         // and 6 still write back the values as read, and the pmap003/pmap001 calls become
         // messages.
         AV15IndDebug = false;
         // Cleared so keys left by an earlier run on the same instance are not processed again.
         AV22SdtRolTiposDocumentos.Clear();
         /* Using cursor P01S52 */
         pr_default.execute(0);
         // Outer loop over dictionary entries from cursor 0; each row is copied out of its
         // one-element buffers before readNext overwrites them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A199DicNroSequ = P01S52_A199DicNroSequ[0];
            A198DicTipMate = P01S52_A198DicTipMate[0];
            A201DicNroEtiq = P01S52_A201DicNroEtiq[0];
            AV10DicTipMaterial = A198DicTipMate;
            AV9DicNroSequencia = A199DicNroSequ;
            // Reset for each entry, so a subfield that cursor 1 does not return is stored as 0 in
            // the key rather than keeping the previous entry's value.
            AV11NroSequenciaSubcampoa = 0;
            AV12NroSequenciaSubcampov = 0;
            /* Using cursor P01S53 */
            pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A204DisTipEnti = P01S53_A204DisTipEnti[0];
               A203DisCodSubc = P01S53_A203DisCodSubc[0];
               A202DisNroSequ = P01S53_A202DisNroSequ[0];
               // Subfield "a": its sequence is kept for the key and, outside debug, its entity
               // type becomes "NU".
               if ( StringUtil.StrCmp(A203DisCodSubc, "a") == 0 )
               {
                  AV11NroSequenciaSubcampoa = A202DisNroSequ;
                  if ( ! AV15IndDebug )
                  {
                     A204DisTipEnti = "NU";
                  }
               }
               if ( StringUtil.StrCmp(A203DisCodSubc, "v") == 0 )
               {
                  AV12NroSequenciaSubcampov = A202DisNroSequ;
               }
               /* Using cursor P01S54 */
               pr_default.execute(2, new Object[] {A204DisTipEnti, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
               // Cursor 2, executed just above, returns no columns and is closed at once. It runs
               // for every subfield row and writes back A204DisTipEnti whether or not that value
               // was changed.
               pr_default.close(2);
               // Marks MAT002 as updated in the smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before cursor 3 opens; both run inside the cursor 0 loop, which
            // stays open.
            pr_default.close(1);
            /* Using cursor P01S55 */
            pr_default.execute(3, new Object[] {AV10DicTipMaterial});
            // Cursor 3 lists the document types for AV10DicTipMaterial, and each one yields one
            // key for the second pass.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A939TidCodDici = P01S55_A939TidCodDici[0];
               A1TidCod = P01S55_A1TidCod[0];
               // Key layout is material;type;sequence;subfield a;subfield v, each part trimmed.
               // For example, material "L", type "LV", sequence 12, a at 3 and no v give
               // "L;LV;12;3;0". Neither code may contain ";", or the later split shifts every
               // following part.
               AV24CodChave = StringUtil.Trim( A198DicTipMate) + ";" + StringUtil.Trim( A1TidCod) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A199DicNroSequ), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11NroSequenciaSubcampoa), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12NroSequenciaSubcampov), 3, 0));
               AV23SdtItemTiposDocumentos = new SdtSdtTemporarioGeral(context);
               AV23SdtItemTiposDocumentos.gxTpr_Valchave = AV24CodChave;
               // Add with position 0 appends the item at the end.
               AV22SdtRolTiposDocumentos.Add(AV23SdtItemTiposDocumentos, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Cursor 0 advances only after cursors 1 and 3 are closed for this entry.
            pr_default.readNext(0);
         }
         // All keys are collected before any document is read, so the second pass does not need
         // cursor 0.
         pr_default.close(0);
         if ( AV15IndDebug )
         {
            GX_msglist.addItem("Qtd. tipos de documentos salvos: " + StringUtil.Str( (decimal)(AV22SdtRolTiposDocumentos.Count), 9, 0));
         }
         // AV55GXV1 is a 1-based index: Item(1) is the first key and the loop ends after
         // Item(Count). An empty collection skips the whole pass.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV22SdtRolTiposDocumentos.Count )
         {
            AV23SdtItemTiposDocumentos = ((SdtSdtTemporarioGeral)AV22SdtRolTiposDocumentos.Item(AV55GXV1));
            // GetString positions are 1-based and match the five parts of the key. NumberUtil.Val
            // turns the numeric parts back into numbers, with "." as the decimal point.
            AV25RolCampoCaracter = GxRegex.Split(AV23SdtItemTiposDocumentos.gxTpr_Valchave, ";");
            AV10DicTipMaterial = AV25RolCampoCaracter.GetString(1);
            AV26TidCod = AV25RolCampoCaracter.GetString(2);
            // The casts to short hold because these parts were written from short fields in the
            // first pass.
            AV9DicNroSequencia = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(3), "."));
            AV11NroSequenciaSubcampoa = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(4), "."));
            AV12NroSequenciaSubcampov = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(5), "."));
            if ( AV15IndDebug )
            {
               GX_msglist.addItem("Vou tratar tipo de documento " + AV26TidCod + ", " + AV25RolCampoCaracter);
            }
            // Each pmap092 call takes the material type, a literal field code and a subfield
            // letter, and returns two sequences through out parameters. The 490 v pair selects the
            // rows read by cursor 8.
            new pmap092(context ).execute(  AV10DicTipMaterial,  "490",  "v", out  AV36NroSequenciaCampo490, out  AV37NroSequenciaSubcampo490v) ;
            new pmap092(context ).execute(  AV10DicTipMaterial,  "830",  "a", out  AV33NroSequenciaCampo830, out  AV34NroSequenciaSubcampo830a) ;
            // This call writes AV33NroSequenciaCampo830 again. Cursor 7 and the pmap003/pmap001
            // calls use this value, not the one from the line above.
            new pmap092(context ).execute(  AV10DicTipMaterial,  "830",  "v", out  AV33NroSequenciaCampo830, out  AV35NroSequenciaSubcampo830v) ;
            // Cleared for each key, so only documents of this type are processed below.
            AV28SdtRolDocumentos.Clear();
            /* Using cursor P01S56 */
            pr_default.execute(4, new Object[] {AV9DicNroSequencia, AV11NroSequenciaSubcampoa, AV26TidCod});
            // Cursor 4 selects the documents to change by dictionary sequence, subfield a sequence
            // and type code. They are all buffered, and cursor 4 is closed before any write below
            // runs.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A248ScdTipEnti = P01S56_A248ScdTipEnti[0];
               A246ScdNroSeqS = P01S56_A246ScdNroSeqS[0];
               A243CedNroSeqC = P01S56_A243CedNroSeqC[0];
               A1TidCod = P01S56_A1TidCod[0];
               A5DocNro = P01S56_A5DocNro[0];
               A245ScdNroAgru = P01S56_A245ScdNroAgru[0];
               A247ScdNroRepS = P01S56_A247ScdNroRepS[0];
               A244CedNroRepC = P01S56_A244CedNroRepC[0];
               A242CedNroArti = P01S56_A242CedNroArti[0];
               A241CedNroItem = P01S56_A241CedNroItem[0];
               A1TidCod = P01S56_A1TidCod[0];
               AV29SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
               AV29SdtItemDocumentos.gxTpr_Numero = A5DocNro;
               // Conteudo is
               // A241CedNroItem;A242CedNroArti;A244CedNroRepC;A247ScdNroRepS;A245ScdNroAgru. For
               // example, item 1520, article 3, repeat 1, subfield repeat 2 and group 0 give
               // "1520;3;1;2;0".
               AV29SdtItemDocumentos.gxTpr_Conteudo = StringUtil.Trim( StringUtil.Str( (decimal)(A241CedNroItem), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A242CedNroArti), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A247ScdNroRepS), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A245ScdNroAgru), 2, 0));
               AV28SdtRolDocumentos.Add(AV29SdtItemDocumentos, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            AV57GXV2 = 1;
            // Second 1-based loop, over the buffered documents; each entry's parts are parsed back
            // in the order they were joined.
            while ( AV57GXV2 <= AV28SdtRolDocumentos.Count )
            {
               AV29SdtItemDocumentos = ((SdtSdtTrabalhoComEntidadesSimples)AV28SdtRolDocumentos.Item(AV57GXV2));
               AV30DocNro = AV29SdtItemDocumentos.gxTpr_Numero;
               AV25RolCampoCaracter = GxRegex.Split(AV29SdtItemDocumentos.gxTpr_Conteudo, ";");
               AV39CedNroItem = (int)(NumberUtil.Val( AV25RolCampoCaracter.GetString(1), "."));
               AV40CedNroArtigo = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(2), "."));
               AV32CedNroRepCampo = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(3), "."));
               AV41ScdNroRepSubcampo = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(4), "."));
               AV42ScdNroAgrupamento = (short)(NumberUtil.Val( AV25RolCampoCaracter.GetString(5), "."));
               /* Using cursor P01S57 */
               pr_default.execute(5, new Object[] {AV30DocNro, AV39CedNroItem, AV40CedNroArtigo, AV9DicNroSequencia, AV32CedNroRepCampo, AV42ScdNroAgrupamento, AV11NroSequenciaSubcampoa, AV41ScdNroRepSubcampo});
               // Cursor 5 finds the subfield a row of this document occurrence, and the break
               // keeps only the first row. If no row exists, nothing is replaced and
               // AV19ScdCodEntidadeAnterior keeps its value from the previous document.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A245ScdNroAgru = P01S57_A245ScdNroAgru[0];
                  A247ScdNroRepS = P01S57_A247ScdNroRepS[0];
                  A246ScdNroSeqS = P01S57_A246ScdNroSeqS[0];
                  A244CedNroRepC = P01S57_A244CedNroRepC[0];
                  A243CedNroSeqC = P01S57_A243CedNroSeqC[0];
                  A242CedNroArti = P01S57_A242CedNroArti[0];
                  A241CedNroItem = P01S57_A241CedNroItem[0];
                  A5DocNro = P01S57_A5DocNro[0];
                  A249ScdCodEnti = P01S57_A249ScdCodEnti[0];
                  A248ScdTipEnti = P01S57_A248ScdTipEnti[0];
                  // pmap025 turns the entity type and code into a name. The old code and the name
                  // are saved before the row values change, because the 830 entries written later
                  // use them.
                  new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  A1208ScdNomEnti) ;
                  AV19ScdCodEntidadeAnterior = A249ScdCodEnti;
                  AV18ScdNomEntidade = A1208ScdNomEnti;
                  if ( ! AV15IndDebug )
                  {
                     A248ScdTipEnti = "NU";
                     // Outside debug, the subfield gets a new entity: inserecampoavulso takes the
                     // name and returns a number, which is stored as trimmed text, so 4711 becomes
                     // "4711".
                     new inserecampoavulso(context ).execute(  AV18ScdNomEntidade, out  AV20CvdNro) ;
                     A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV20CvdNro), 8, 0));
                  }
                  else
                  {
                     GX_msglist.addItem("Vou alterar documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)));
                  }
                  /* Using cursor P01S58 */
                  pr_default.execute(6, new Object[] {A249ScdCodEnti, A248ScdTipEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
                  // Cursor 6, executed just above with every key column of the row, returns
                  // nothing and is closed at once. In debug it still runs and writes back the type
                  // and code as read.
                  pr_default.close(6);
                  // Marks MAT012 as updated in the smart cache after each rewrite.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT012");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               // Reset for each document, so each document's 830 check starts from false.
               AV38IndPossuiCampo830 = false;
               /* Using cursor P01S59 */
               pr_default.execute(7, new Object[] {AV30DocNro, AV39CedNroItem, AV40CedNroArtigo, AV33NroSequenciaCampo830, AV32CedNroRepCampo, AV42ScdNroAgrupamento, AV34NroSequenciaSubcampo830a, AV41ScdNroRepSubcampo});
               // Cursor 7 checks whether this occurrence already has a row at the 830 and 830 a
               // sequences. Only existence matters, so the first row ends the loop.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A248ScdTipEnti = P01S59_A248ScdTipEnti[0];
                  A245ScdNroAgru = P01S59_A245ScdNroAgru[0];
                  A247ScdNroRepS = P01S59_A247ScdNroRepS[0];
                  A246ScdNroSeqS = P01S59_A246ScdNroSeqS[0];
                  A244CedNroRepC = P01S59_A244CedNroRepC[0];
                  A243CedNroSeqC = P01S59_A243CedNroSeqC[0];
                  A242CedNroArti = P01S59_A242CedNroArti[0];
                  A241CedNroItem = P01S59_A241CedNroItem[0];
                  A5DocNro = P01S59_A5DocNro[0];
                  AV38IndPossuiCampo830 = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(7);
               // 830 entries are added only when cursor 7 found no row. The 830 v entry is nested
               // inside this branch, so a document that already had the 830 a row gets neither
               // entry.
               if ( ! AV38IndPossuiCampo830 )
               {
                  if ( ! AV15IndDebug )
                  {
                     AV43ValIndicador = " ";
                     AV46CvdValConteudo = "";
                     AV48ScdTipEntidade = "AT";
                     // Literals go through GXt_char1 and GXt_char2 because pmap003 and pmap001
                     // take every argument by ref. pmap003 "UPD" with indicator " " runs before
                     // pmap001 "INS" for subfield 830 a, which gets empty content, the code saved
                     // from cursor 5 and type "AT".
                     GXt_char1 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char1, ref  AV30DocNro, ref  AV39CedNroItem, ref  AV40CedNroArtigo, ref  AV33NroSequenciaCampo830, ref  AV32CedNroRepCampo, ref  AV43ValIndicador) ;
                     GXt_char2 = "INS";
                     new pmap001(context ).execute( ref  GXt_char2, ref  AV30DocNro, ref  AV39CedNroItem, ref  AV40CedNroArtigo, ref  AV33NroSequenciaCampo830, ref  AV32CedNroRepCampo, ref  AV42ScdNroAgrupamento, ref  AV34NroSequenciaSubcampo830a, ref  AV41ScdNroRepSubcampo, ref  AV46CvdValConteudo, ref  AV19ScdCodEntidadeAnterior, ref  AV48ScdTipEntidade) ;
                  }
                  else
                  {
                     GX_msglist.addItem("Vou incluir campo 830a para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30DocNro), 6, 0)) + ", Repeticao " + StringUtil.Str( (decimal)(AV32CedNroRepCampo), 3, 0));
                  }
                  // Reset for each document, so the 830 v insert depends only on this occurrence's
                  // 490 v row.
                  AV49IndPossuiSubcampo_v = false;
                  /* Using cursor P01S510 */
                  pr_default.execute(8, new Object[] {AV30DocNro, AV39CedNroItem, AV40CedNroArtigo, AV36NroSequenciaCampo490, AV32CedNroRepCampo, AV42ScdNroAgrupamento, AV37NroSequenciaSubcampo490v, AV41ScdNroRepSubcampo});
                  // Cursor 8 looks for the row at the 490 and 490 v sequences in the same
                  // occurrence; the first one found ends the loop.
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A245ScdNroAgru = P01S510_A245ScdNroAgru[0];
                     A247ScdNroRepS = P01S510_A247ScdNroRepS[0];
                     A246ScdNroSeqS = P01S510_A246ScdNroSeqS[0];
                     A244CedNroRepC = P01S510_A244CedNroRepC[0];
                     A243CedNroSeqC = P01S510_A243CedNroSeqC[0];
                     A242CedNroArti = P01S510_A242CedNroArti[0];
                     A241CedNroItem = P01S510_A241CedNroItem[0];
                     A5DocNro = P01S510_A5DocNro[0];
                     A249ScdCodEnti = P01S510_A249ScdCodEnti[0];
                     A248ScdTipEnti = P01S510_A248ScdTipEnti[0];
                     // The 490 v entity's name replaces the empty content used for 830 a, and it
                     // becomes the content of the 830 v entry.
                     new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  A1208ScdNomEnti) ;
                     AV49IndPossuiSubcampo_v = true;
                     AV46CvdValConteudo = A1208ScdNomEnti;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(8);
                  // Outside debug, 830 v follows the same order as 830 a: pmap003 "UPD" on field
                  // 830, then pmap001 "INS" with the name as content, an empty code and type "NU".
                  // Each temporary is assigned just before its call.
                  if ( AV49IndPossuiSubcampo_v )
                  {
                     if ( ! AV15IndDebug )
                     {
                        AV43ValIndicador = " ";
                        AV48ScdTipEntidade = "NU";
                        AV47ScdCodEntidade = "";
                        GXt_char2 = "UPD";
                        new pmap003(context ).execute( ref  GXt_char2, ref  AV30DocNro, ref  AV39CedNroItem, ref  AV40CedNroArtigo, ref  AV33NroSequenciaCampo830, ref  AV32CedNroRepCampo, ref  AV43ValIndicador) ;
                        GXt_char1 = "INS";
                        new pmap001(context ).execute( ref  GXt_char1, ref  AV30DocNro, ref  AV39CedNroItem, ref  AV40CedNroArtigo, ref  AV33NroSequenciaCampo830, ref  AV32CedNroRepCampo, ref  AV42ScdNroAgrupamento, ref  AV35NroSequenciaSubcampo830v, ref  AV41ScdNroRepSubcampo, ref  AV46CvdValConteudo, ref  AV47ScdCodEntidade, ref  AV48ScdTipEntidade) ;
                     }
                     else
                     {
                        GX_msglist.addItem("Vou incluir campo 830v para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30DocNro), 6, 0)) + ", Repeticao " + StringUtil.Str( (decimal)(AV32CedNroRepCampo), 3, 0));
                     }
                  }
               }
               // Each index loop increments last and has no continue, so every element is visited.
               AV57GXV2 = (int)(AV57GXV2+1);
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
         // Cleanup is reached only after both passes finish; an exception from the loops leaves it
         // uncalled.
         cleanup();
      }

      /// <summary>
      /// Commits the Default data store once for the whole run. It then closes connections only for
      /// a standalone run (IsMain) and ends the application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("corrigefuncionamentocamposerie490e830",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no work to do, because each cursor is closed right after its loop in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates both collections, a one-element buffer per
      /// cursor column and the provider that fills them.
      /// </summary>
      public override void initialize( )
      {
         AV22SdtRolTiposDocumentos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         scmdbuf = "";
         // Each buffer holds one value because cursors deliver one row at a time; readNext
         // overwrites it.
         P01S52_A199DicNroSequ = new short[1] ;
         P01S52_A198DicTipMate = new string[] {""} ;
         P01S52_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         AV10DicTipMaterial = "";
         P01S53_A198DicTipMate = new string[] {""} ;
         P01S53_A199DicNroSequ = new short[1] ;
         P01S53_A204DisTipEnti = new string[] {""} ;
         P01S53_A203DisCodSubc = new string[] {""} ;
         P01S53_A202DisNroSequ = new short[1] ;
         A204DisTipEnti = "";
         A203DisCodSubc = "";
         P01S55_A939TidCodDici = new string[] {""} ;
         P01S55_A1TidCod = new string[] {""} ;
         A939TidCodDici = "";
         A1TidCod = "";
         AV24CodChave = "";
         AV23SdtItemTiposDocumentos = new SdtSdtTemporarioGeral(context);
         AV25RolCampoCaracter = new GxSimpleCollection<string>();
         AV26TidCod = "";
         AV28SdtRolDocumentos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         P01S56_A248ScdTipEnti = new string[] {""} ;
         P01S56_A246ScdNroSeqS = new short[1] ;
         P01S56_A243CedNroSeqC = new short[1] ;
         P01S56_A1TidCod = new string[] {""} ;
         P01S56_A5DocNro = new int[1] ;
         P01S56_A245ScdNroAgru = new short[1] ;
         P01S56_A247ScdNroRepS = new short[1] ;
         P01S56_A244CedNroRepC = new short[1] ;
         P01S56_A242CedNroArti = new short[1] ;
         P01S56_A241CedNroItem = new int[1] ;
         A248ScdTipEnti = "";
         AV29SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
         P01S57_A245ScdNroAgru = new short[1] ;
         P01S57_A247ScdNroRepS = new short[1] ;
         P01S57_A246ScdNroSeqS = new short[1] ;
         P01S57_A244CedNroRepC = new short[1] ;
         P01S57_A243CedNroSeqC = new short[1] ;
         P01S57_A242CedNroArti = new short[1] ;
         P01S57_A241CedNroItem = new int[1] ;
         P01S57_A5DocNro = new int[1] ;
         P01S57_A249ScdCodEnti = new string[] {""} ;
         P01S57_A248ScdTipEnti = new string[] {""} ;
         A249ScdCodEnti = "";
         A1208ScdNomEnti = "";
         AV19ScdCodEntidadeAnterior = "";
         AV18ScdNomEntidade = "";
         P01S59_A248ScdTipEnti = new string[] {""} ;
         P01S59_A245ScdNroAgru = new short[1] ;
         P01S59_A247ScdNroRepS = new short[1] ;
         P01S59_A246ScdNroSeqS = new short[1] ;
         P01S59_A244CedNroRepC = new short[1] ;
         P01S59_A243CedNroSeqC = new short[1] ;
         P01S59_A242CedNroArti = new short[1] ;
         P01S59_A241CedNroItem = new int[1] ;
         P01S59_A5DocNro = new int[1] ;
         AV43ValIndicador = "";
         AV46CvdValConteudo = "";
         AV48ScdTipEntidade = "";
         P01S510_A245ScdNroAgru = new short[1] ;
         P01S510_A247ScdNroRepS = new short[1] ;
         P01S510_A246ScdNroSeqS = new short[1] ;
         P01S510_A244CedNroRepC = new short[1] ;
         P01S510_A243CedNroSeqC = new short[1] ;
         P01S510_A242CedNroArti = new short[1] ;
         P01S510_A241CedNroItem = new int[1] ;
         P01S510_A5DocNro = new int[1] ;
         P01S510_A249ScdCodEnti = new string[] {""} ;
         P01S510_A248ScdTipEnti = new string[] {""} ;
         AV47ScdCodEntidade = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // The outer array is indexed by the cursor numbers passed to execute, 0 to 8. Cursors 2
         // and 6 only write and get empty arrays. Within each array, a buffer's position ties it
         // to a column, so no buffer may be moved on its own.
         pr_default = new DataStoreProvider(context, new corrigefuncionamentocamposerie490e830__default(),
            new Object[][] {
                new Object[] {
               P01S52_A199DicNroSequ, P01S52_A198DicTipMate, P01S52_A201DicNroEtiq
               }
               , new Object[] {
               P01S53_A198DicTipMate, P01S53_A199DicNroSequ, P01S53_A204DisTipEnti, P01S53_A203DisCodSubc, P01S53_A202DisNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P01S55_A939TidCodDici, P01S55_A1TidCod
               }
               , new Object[] {
               P01S56_A248ScdTipEnti, P01S56_A246ScdNroSeqS, P01S56_A243CedNroSeqC, P01S56_A1TidCod, P01S56_A5DocNro, P01S56_A245ScdNroAgru, P01S56_A247ScdNroRepS, P01S56_A244CedNroRepC, P01S56_A242CedNroArti, P01S56_A241CedNroItem
               }
               , new Object[] {
               P01S57_A245ScdNroAgru, P01S57_A247ScdNroRepS, P01S57_A246ScdNroSeqS, P01S57_A244CedNroRepC, P01S57_A243CedNroSeqC, P01S57_A242CedNroArti, P01S57_A241CedNroItem, P01S57_A5DocNro, P01S57_A249ScdCodEnti, P01S57_A248ScdTipEnti
               }
               , new Object[] {
               }
               , new Object[] {
               P01S59_A248ScdTipEnti, P01S59_A245ScdNroAgru, P01S59_A247ScdNroRepS, P01S59_A246ScdNroSeqS, P01S59_A244CedNroRepC, P01S59_A243CedNroSeqC, P01S59_A242CedNroArti, P01S59_A241CedNroItem, P01S59_A5DocNro
               }
               , new Object[] {
               P01S510_A245ScdNroAgru, P01S510_A247ScdNroRepS, P01S510_A246ScdNroSeqS, P01S510_A244CedNroRepC, P01S510_A243CedNroSeqC, P01S510_A242CedNroArti, P01S510_A241CedNroItem, P01S510_A5DocNro, P01S510_A249ScdCodEnti, P01S510_A248ScdTipEnti
               }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields starting with A hold the current row's column values; AV fields hold working values
      /// kept across rows.
      /// </summary>
      private short A199DicNroSequ ;
      private short AV9DicNroSequencia ;
      private short AV11NroSequenciaSubcampoa ;
      private short AV12NroSequenciaSubcampov ;
      private short A202DisNroSequ ;
      private short AV36NroSequenciaCampo490 ;
      private short AV37NroSequenciaSubcampo490v ;
      private short AV33NroSequenciaCampo830 ;
      private short AV34NroSequenciaSubcampo830a ;
      private short AV35NroSequenciaSubcampo830v ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A245ScdNroAgru ;
      private short A247ScdNroRepS ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short AV40CedNroArtigo ;
      private short AV32CedNroRepCampo ;
      private short AV41ScdNroRepSubcampo ;
      private short AV42ScdNroAgrupamento ;
      /// <summary>
      /// 1-based index into AV22SdtRolTiposDocumentos.
      /// </summary>
      private int AV55GXV1 ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      /// <summary>
      /// 1-based index into AV28SdtRolDocumentos.
      /// </summary>
      private int AV57GXV2 ;
      private int AV30DocNro ;
      private int AV39CedNroItem ;
      private int AV20CvdNro ;
      private string scmdbuf ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string AV10DicTipMaterial ;
      private string A204DisTipEnti ;
      private string A203DisCodSubc ;
      private string A939TidCodDici ;
      private string A1TidCod ;
      private string AV24CodChave ;
      private string AV26TidCod ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      /// <summary>
      /// Set only when cursor 5 finds a row and never reset per document, so it can carry a code
      /// from an earlier document.
      /// </summary>
      private string AV19ScdCodEntidadeAnterior ;
      private string AV43ValIndicador ;
      private string AV48ScdTipEntidade ;
      private string AV47ScdCodEntidade ;
      /// <summary>
      /// Temporaries that pass the literal operation codes by ref.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char1 ;
      /// <summary>
      /// When true, most writes become messages; executePrivate always sets it false.
      /// </summary>
      private bool AV15IndDebug ;
      private bool AV38IndPossuiCampo830 ;
      private bool AV49IndPossuiSubcampo_v ;
      private string A1208ScdNomEnti ;
      private string AV18ScdNomEntidade ;
      private string AV46CvdValConteudo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers, named by cursor then column, bound to the provider in initialize.
      /// </summary>
      private short[] P01S52_A199DicNroSequ ;
      private string[] P01S52_A198DicTipMate ;
      private string[] P01S52_A201DicNroEtiq ;
      private string[] P01S53_A198DicTipMate ;
      private short[] P01S53_A199DicNroSequ ;
      private string[] P01S53_A204DisTipEnti ;
      private string[] P01S53_A203DisCodSubc ;
      private short[] P01S53_A202DisNroSequ ;
      private string[] P01S55_A939TidCodDici ;
      private string[] P01S55_A1TidCod ;
      private string[] P01S56_A248ScdTipEnti ;
      private short[] P01S56_A246ScdNroSeqS ;
      private short[] P01S56_A243CedNroSeqC ;
      private string[] P01S56_A1TidCod ;
      private int[] P01S56_A5DocNro ;
      private short[] P01S56_A245ScdNroAgru ;
      private short[] P01S56_A247ScdNroRepS ;
      private short[] P01S56_A244CedNroRepC ;
      private short[] P01S56_A242CedNroArti ;
      private int[] P01S56_A241CedNroItem ;
      private short[] P01S57_A245ScdNroAgru ;
      private short[] P01S57_A247ScdNroRepS ;
      private short[] P01S57_A246ScdNroSeqS ;
      private short[] P01S57_A244CedNroRepC ;
      private short[] P01S57_A243CedNroSeqC ;
      private short[] P01S57_A242CedNroArti ;
      private int[] P01S57_A241CedNroItem ;
      private int[] P01S57_A5DocNro ;
      private string[] P01S57_A249ScdCodEnti ;
      private string[] P01S57_A248ScdTipEnti ;
      private string[] P01S59_A248ScdTipEnti ;
      private short[] P01S59_A245ScdNroAgru ;
      private short[] P01S59_A247ScdNroRepS ;
      private short[] P01S59_A246ScdNroSeqS ;
      private short[] P01S59_A244CedNroRepC ;
      private short[] P01S59_A243CedNroSeqC ;
      private short[] P01S59_A242CedNroArti ;
      private int[] P01S59_A241CedNroItem ;
      private int[] P01S59_A5DocNro ;
      private short[] P01S510_A245ScdNroAgru ;
      private short[] P01S510_A247ScdNroRepS ;
      private short[] P01S510_A246ScdNroSeqS ;
      private short[] P01S510_A244CedNroRepC ;
      private short[] P01S510_A243CedNroSeqC ;
      private short[] P01S510_A242CedNroArti ;
      private int[] P01S510_A241CedNroItem ;
      private int[] P01S510_A5DocNro ;
      private string[] P01S510_A249ScdCodEnti ;
      private string[] P01S510_A248ScdTipEnti ;
      private GxSimpleCollection<string> AV25RolCampoCaracter ;
      /// <summary>
      /// Documents of the current type, rebuilt for each key.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV28SdtRolDocumentos ;
      /// <summary>
      /// Keys built in the first pass and read in the second.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV22SdtRolTiposDocumentos ;
      private SdtSdtTrabalhoComEntidadesSimples AV29SdtItemDocumentos ;
      private SdtSdtTemporarioGeral AV23SdtItemTiposDocumentos ;
   }

}
