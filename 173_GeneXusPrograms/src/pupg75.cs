/*
 * Runs five one-time data maintenance steps, each tied to a run code from "21.01A" to "21.01E". A
 * step runs only when pgsp097 answers "N" to "VERIFICA SE JA RODOU", and afterwards the same
 * procedure is called with "MARCA COMO JA RODADO". Each step reads rows through numbered cursors
 * of pr_default into one-element buffer arrays and copies them into A-prefixed fields. It then
 * changes values, writes them back through update cursors and marks the touched table in the smart
 * cache. The steps run in order A to E on one context, and only cleanup at the end commits their
 * changes, together. The two loan number parameters are read only by step B.
 */
using System;
using System.Threading;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// All steps share the same instance fields, so row values left by one cursor loop stay in the
   /// A-prefixed fields when the next step starts; each loop overwrites them from its own buffers
   /// before using them.
   /// </summary>
   public class pupg75 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public pupg75( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its Default data store; IsMain is false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pupg75( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the loan number range before initialize, which resets the other working fields but
      /// not these two, then runs every step synchronously on the calling thread.
      /// </summary>
      public void execute( long aP0_ParmNroEmprestimoInicial ,
                           long aP1_ParmNroEmprestimoFinal )
      {
         this.AV36ParmNroEmprestimoInicial = aP0_ParmNroEmprestimoInicial;
         this.AV37ParmNroEmprestimoFinal = aP1_ParmNroEmprestimoFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The work runs on a new instance built by the parameterless constructor, so it has its own
      /// context and IsMain is true; SetSubmitInitialConfig copies settings from this instance's
      /// context. initialize must run before queueing so the cursors exist when the pool thread
      /// starts, and this call returns without waiting for the work.
      /// </summary>
      public void executeSubmit( long aP0_ParmNroEmprestimoInicial ,
                                 long aP1_ParmNroEmprestimoFinal )
      {
         pupg75 objpupg75;
         objpupg75 = new pupg75();
         objpupg75.AV36ParmNroEmprestimoInicial = aP0_ParmNroEmprestimoInicial;
         objpupg75.AV37ParmNroEmprestimoFinal = aP1_ParmNroEmprestimoFinal;
         objpupg75.context.SetSubmitInitialConfig(context);
         objpupg75.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg75);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg75)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Step A first gathers every document number from cursor 0 into AV24SdtRolDocumentos and
         // closes that cursor, so the per-document reads and updates below run with no outer
         // cursor open.
         AV17RudCod = "21.01A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV17RudCod, out  AV16JaRodou) ;
         if ( StringUtil.StrCmp(AV16JaRodou, "N") == 0 )
         {
            AV14IdiCod = "";
            AV22ScdTipEntidade = "ID";
            /* Using cursor P00N82 */
            pr_default.execute(0, new Object[] {AV14IdiCod});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2IdiCod = P00N82_A2IdiCod[0];
               n2IdiCod = P00N82_n2IdiCod[0];
               A493DocAnoEdic = P00N82_A493DocAnoEdic[0];
               A5DocNro = P00N82_A5DocNro[0];
               AV23SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
               AV23SdtItemDocumentos.gxTpr_Numero = A5DocNro;
               AV24SdtRolDocumentos.Add(AV23SdtItemDocumentos, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The collection is walked from index 1 up to Count, so its items are addressed
            // 1-based.
            AV45GXV1 = 1;
            while ( AV45GXV1 <= AV24SdtRolDocumentos.Count )
            {
               AV23SdtItemDocumentos = ((SdtSdtTrabalhoComEntidadesSimples)AV24SdtRolDocumentos.Item(AV45GXV1));
               AV13DocNro = AV23SdtItemDocumentos.gxTpr_Numero;
               /* Using cursor P00N83 */
               pr_default.execute(1, new Object[] {AV13DocNro});
               // Only the first row of cursor 1 for the document is handled: the break at the end
               // of this loop body leaves after one pass, and a document with no row is skipped.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A2IdiCod = P00N83_A2IdiCod[0];
                  n2IdiCod = P00N83_n2IdiCod[0];
                  A5DocNro = P00N83_A5DocNro[0];
                  A493DocAnoEdic = P00N83_A493DocAnoEdic[0];
                  // The 008 field is patched only when the document has a nonblank language code
                  // and positions 36 to 38 of the field are blank.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) )
                  {
                     new retornacodigomarcdeidioma(context ).execute(  A2IdiCod, out  AV26IdiCodMarc) ;
                     new retornacampo008dedocumento(context ).execute(  AV13DocNro, out  AV25ValCampo008) ;
                     AV27CodIdiomaCampo008 = StringUtil.Substring( AV25ValCampo008, 36, 3);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27CodIdiomaCampo008)) )
                     {
                        // Keeps positions 1 to 35, then the MARC language code padded with spaces
                        // to exactly three characters, then positions 39 and 40. For example the
                        // code "po" becomes "po " in positions 36 to 38, and anything past
                        // position 40 of the old value is dropped.
                        AV25ValCampo008 = StringUtil.Substring( AV25ValCampo008, 1, 35) + StringUtil.Substring( StringUtil.Concat( AV26IdiCodMarc, "   ", ""), 1, 3) + StringUtil.Substring( AV25ValCampo008, 39, 2);
                        AV28CmdCodSistema = "TAG008";
                        new gravacomplementodocumento(context ).execute(  AV13DocNro,  AV28CmdCodSistema,  AV25ValCampo008) ;
                     }
                  }
                  // AV15IndEncontrado ends as "N" when cursor 2 yields no rows, "S" when rows
                  // exist but none matches, and "R" when a row's trimmed ScdCodEnti equals
                  // A2IdiCod. AV12CodPrimeiroIdioma takes the first three characters of the first
                  // row's ScdCodEnti.
                  AV10CedNroRepCampo = 0;
                  AV15IndEncontrado = "N";
                  AV12CodPrimeiroIdioma = "";
                  /* Using cursor P00N84 */
                  pr_default.execute(2, new Object[] {A5DocNro});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A246ScdNroSeqS = P00N84_A246ScdNroSeqS[0];
                     A243CedNroSeqC = P00N84_A243CedNroSeqC[0];
                     A242CedNroArti = P00N84_A242CedNroArti[0];
                     A241CedNroItem = P00N84_A241CedNroItem[0];
                     A249ScdCodEnti = P00N84_A249ScdCodEnti[0];
                     A247ScdNroRepS = P00N84_A247ScdNroRepS[0];
                     A245ScdNroAgru = P00N84_A245ScdNroAgru[0];
                     A244CedNroRepC = P00N84_A244CedNroRepC[0];
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CodPrimeiroIdioma)) )
                     {
                        AV12CodPrimeiroIdioma = StringUtil.Substring( A249ScdCodEnti, 1, 3);
                     }
                     AV15IndEncontrado = "S";
                     // On a match the loop breaks before the assignment below, so
                     // AV10CedNroRepCampo keeps the repetition number of the row before the match;
                     // otherwise it ends with the last row's value.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A249ScdCodEnti), A2IdiCod) == 0 )
                     {
                        AV15IndEncontrado = "R";
                        /* Exit For each command. */
                        if (true) break;
                     }
                     AV10CedNroRepCampo = A244CedNroRepC;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // When no row matched, a new repetition one above the last one seen is inserted:
                  // if the last row had repetition 3 the new one is 4, and with no rows it is 1.
                  // pmap003 runs before pmap001 with the same item 0, article 0, field sequence 21
                  // and repetition. pmap001 also gets grouping, subfield sequence and subfield
                  // repetition 1, the language code and type "ID".
                  if ( StringUtil.StrCmp(AV15IndEncontrado, "R") != 0 )
                  {
                     AV10CedNroRepCampo = (short)(AV10CedNroRepCampo+1);
                     AV9CedNroItem = 0;
                     AV8CedNroArtigo = 0;
                     AV11CedNroSeqCampo = 21;
                     AV21ScdNroSeqSubcampo = 1;
                     AV19ScdNroAgrupamento = 1;
                     AV21ScdNroSeqSubcampo = 1;
                     AV20ScdNroRepSubcampo = 1;
                     GXt_char1 = "INS";
                     GXt_char2 = "";
                     new pmap003(context ).execute( ref  GXt_char1, ref  A5DocNro, ref  AV9CedNroItem, ref  AV8CedNroArtigo, ref  AV11CedNroSeqCampo, ref  AV10CedNroRepCampo, ref  GXt_char2) ;
                     GXt_char3 = "INS";
                     GXt_char4 = "";
                     new pmap001(context ).execute( ref  GXt_char3, ref  A5DocNro, ref  AV9CedNroItem, ref  AV8CedNroArtigo, ref  AV11CedNroSeqCampo, ref  AV10CedNroRepCampo, ref  AV19ScdNroAgrupamento, ref  AV21ScdNroSeqSubcampo, ref  AV20ScdNroRepSubcampo, ref  GXt_char4, ref  A2IdiCod, ref  AV22ScdTipEntidade) ;
                     // pmap001 takes A2IdiCod by ref, so the null flag is recomputed from the
                     // value it returns: a blank code is flagged as null.
                     n2IdiCod = String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod));
                  }
                  // Whenever cursor 2 had rows, the document's language becomes the first three
                  // characters of the first row's code, even when a later row was the match. With
                  // "N" the value is kept. For example rows "eng" then "por" with A2IdiCod "spa"
                  // give "S", an insert, and then "eng".
                  if ( ( StringUtil.StrCmp(AV15IndEncontrado, "S") == 0 ) || ( StringUtil.StrCmp(AV15IndEncontrado, "R") == 0 ) )
                  {
                     if ( StringUtil.StrCmp(A2IdiCod, AV12CodPrimeiroIdioma) != 0 )
                     {
                        A2IdiCod = AV12CodPrimeiroIdioma;
                        n2IdiCod = false;
                     }
                  }
                  /* Using cursor P00N85 */
                  pr_default.execute(3, new Object[] {n2IdiCod, A2IdiCod, A5DocNro});
                  // Cursor 3 is an update with no result buffer, run with the null flag, language
                  // code and document number and then closed at once; SetUpdated marks T0008 as
                  // changed for the smart cache.
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("T0008");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed here because the break above leaves the loop with cursor 1 still open.
               pr_default.close(1);
               AV45GXV1 = (int)(AV45GXV1+1);
            }
            // These calls come after every document is processed and before the step is marked, so
            // an exception in them leaves "21.01A" unmarked.
            new mudaversaomultiacervo(context ).execute( ) ;
            new pbap002c(context ).execute( ) ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV17RudCod, out  AV16JaRodou) ;
         }
         AV17RudCod = "21.01B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV17RudCod, out  AV16JaRodou) ;
         if ( StringUtil.StrCmp(AV16JaRodou, "N") == 0 )
         {
            // Cursor 4 receives the initial loan number, an empty type and the final loan number
            // in that order; the range bounds are the two execute parameters.
            AV38EptTipEmprestimoNulo = "";
            /* Using cursor P00N86 */
            pr_default.execute(4, new Object[] {AV36ParmNroEmprestimoInicial, AV38EptTipEmprestimoNulo, AV37ParmNroEmprestimoFinal});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A584EptTipEmpr = P00N86_A584EptTipEmpr[0];
               A61EptNroSequ = P00N86_A61EptNroSequ[0];
               A1131EpiTipEmpr = P00N86_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = P00N86_n1131EpiTipEmpr[0];
               A1152EpiCodUnid = P00N86_A1152EpiCodUnid[0];
               n1152EpiCodUnid = P00N86_n1152EpiCodUnid[0];
               A63EpiNroTomb = P00N86_A63EpiNroTomb[0];
               A584EptTipEmpr = P00N86_A584EptTipEmpr[0];
               // Each row's EpiTipEmpr is overwritten with the loan type and its unit code is set
               // to 0. Both null flags are cleared so the update writes these values rather than
               // nulls, and cursor 5 locates the row by A61EptNroSequ and A63EpiNroTomb.
               A1131EpiTipEmpr = A584EptTipEmpr;
               n1131EpiTipEmpr = false;
               A1152EpiCodUnid = 0;
               n1152EpiCodUnid = false;
               /* Using cursor P00N87 */
               pr_default.execute(5, new Object[] {n1131EpiTipEmpr, A1131EpiTipEmpr, n1152EpiCodUnid, A1152EpiCodUnid, A61EptNroSequ, A63EpiNroTomb});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("Abt019");
               pr_default.readNext(4);
            }
            pr_default.close(4);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV17RudCod, out  AV16JaRodou) ;
         }
         AV17RudCod = "21.01C";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV17RudCod, out  AV16JaRodou) ;
         if ( StringUtil.StrCmp(AV16JaRodou, "N") == 0 )
         {
            /* Using cursor P00N88 */
            pr_default.execute(6);
            while ( (pr_default.getStatus(6) != 101) )
            {
               A17DoeNroSequ = P00N88_A17DoeNroSequ[0];
               A5DocNro = P00N88_A5DocNro[0];
               A16UndCod = P00N88_A16UndCod[0];
               A521DoeCodCent = P00N88_A521DoeCodCent[0];
               // The cost center read from each row is written back through cursor 7, which
               // locates the row by cost center, document number, unit code and sequence; there is
               // one update per row read.
               AV29DoeCodCentroCusto = A521DoeCodCent;
               /* Using cursor P00N89 */
               pr_default.execute(7, new Object[] {AV29DoeCodCentroCusto, A5DocNro, A16UndCod, A17DoeNroSequ});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("T0050");
               pr_default.readNext(6);
            }
            pr_default.close(6);
            /* Optimized UPDATE. */
            cmdBuffer=" LOCK TABLE abt021 IN EXCLUSIVE MODE NOWAIT " ;
            // The table lock is taken before cursor 8 runs over abt021 without parameters. With
            // NOWAIT, the lock request fails at once instead of waiting when another session holds
            // a conflicting lock. The lock lasts until the transaction ends, here at the commit in
            // cleanup.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            // The mask sets which error conditions are masked for this single statement, duplicate
            // key and lock conditions among them.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop releases the ad hoc command once it has run.
            RGZ.Drop();
            /* End optimized UPDATE. */
            /* Using cursor P00N810 */
            pr_default.execute(8);
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV17RudCod, out  AV16JaRodou) ;
         }
         AV17RudCod = "21.01D";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV17RudCod, out  AV16JaRodou) ;
         if ( StringUtil.StrCmp(AV16JaRodou, "N") == 0 )
         {
            /* Using cursor P00N811 */
            pr_default.execute(9);
            while ( (pr_default.getStatus(9) != 101) )
            {
               A1076IaeCampo1L = P00N811_A1076IaeCampo1L[0];
               n1076IaeCampo1L = P00N811_n1076IaeCampo1L[0];
               A1069IaeNroPort = P00N811_A1069IaeNroPort[0];
               n1069IaeNroPort = P00N811_n1069IaeNroPort[0];
               A290IaeTipInte = P00N811_A290IaeTipInte[0];
               // A nonblank text value is trimmed and parsed with "." as the decimal separator,
               // and the int cast drops any fraction, so " 12.7 " gives 12. A blank value leaves
               // the port number and its null flag as read from the row.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1076IaeCampo1L)) )
               {
                  A1069IaeNroPort = (int)(NumberUtil.Val( StringUtil.Trim( A1076IaeCampo1L), "."));
                  n1069IaeNroPort = false;
               }
               /* Using cursor P00N812 */
               pr_default.execute(10, new Object[] {n1069IaeNroPort, A1069IaeNroPort, A290IaeTipInte});
               // Every row of cursor 9 gets an update through cursor 10, keyed by A290IaeTipInte,
               // whether or not the value changed.
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("T0097");
               pr_default.readNext(9);
            }
            pr_default.close(9);
            /* Using cursor P00N813 */
            pr_default.execute(11);
            while ( (pr_default.getStatus(11) != 101) )
            {
               A158CfgCod = P00N813_A158CfgCod[0];
               A422CfgDesSign = P00N813_A422CfgDesSign[0];
               A425CfgValCont = P00N813_A425CfgValCont[0];
               // Only the first configuration row is handled. If its 15th character is blank, the
               // value becomes its first 14 characters plus "S", and anything after position 15 is
               // dropped; for example "ABCDEFGHIJKLMN" becomes "ABCDEFGHIJKLMNS". Otherwise the
               // value is written back unchanged.
               AV30CfgValConteudo = A425CfgValCont;
               AV31Caracter = StringUtil.Substring( AV30CfgValConteudo, 15, 1);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31Caracter)) )
               {
                  AV30CfgValConteudo = StringUtil.Substring( AV30CfgValConteudo, 1, 14) + "S";
               }
               A425CfgValCont = AV30CfgValConteudo;
               /* Using cursor P00N814 */
               pr_default.execute(12, new Object[] {A425CfgValCont, A158CfgCod});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(11);
            // Called with "COMPLETA" only after both updates of this step and before the step is
            // marked as run.
            new pbap002e(context ).execute(  "COMPLETA") ;
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV17RudCod, out  AV16JaRodou) ;
         }
         AV17RudCod = "21.01E";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV17RudCod, out  AV16JaRodou) ;
         if ( StringUtil.StrCmp(AV16JaRodou, "N") == 0 )
         {
            /* Using cursor P00N815 */
            pr_default.execute(13);
            while ( (pr_default.getStatus(13) != 101) )
            {
               A3ParCod = P00N815_A3ParCod[0];
               A724ParDiaApoE = P00N815_A724ParDiaApoE[0];
               // Only the first row of cursor 13 is read. A value of 2 gives style 2 and any other
               // value gives 1; with no row, AV32TipEstiloCatalogacao keeps its current value,
               // which is 0 on a fresh instance and is the value written below.
               if ( A724ParDiaApoE == 2 )
               {
                  AV32TipEstiloCatalogacao = 2;
               }
               else
               {
                  AV32TipEstiloCatalogacao = 1;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(13);
            /* Using cursor P00N816 */
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               // All user codes are collected and the cursor is closed before any write, so
               // gravacomplementoparaoperador runs with no cursor of this procedure open.
               A1039UsuNom = P00N816_A1039UsuNom[0];
               A124UsuCod = P00N816_A124UsuCod[0];
               AV33SdtItemOperadores = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
               AV33SdtItemOperadores.gxTpr_Chave = A124UsuCod;
               AV34SdtRolOperadores.Add(AV33SdtItemOperadores, 0);
               pr_default.readNext(14);
            }
            pr_default.close(14);
            AV56GXV2 = 1;
            while ( AV56GXV2 <= AV34SdtRolOperadores.Count )
            {
               AV33SdtItemOperadores = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV34SdtRolOperadores.Item(AV56GXV2));
               AV35UsuCod = AV33SdtItemOperadores.gxTpr_Chave;
               // Each collected user gets the same complement: code "4" and the style rendered by
               // Str as one digit with no decimals, for example "2".
               new gravacomplementoparaoperador(context ).execute(  AV35UsuCod,  "4",  StringUtil.Str( (decimal)(AV32TipEstiloCatalogacao), 1, 0)) ;
               AV56GXV2 = (int)(AV56GXV2+1);
            }
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV17RudCod, out  AV16JaRodou) ;
         }
         // cleanup is reached only when every step has finished; an exception before this line
         // skips the commit and the connection closing.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores first, then closes cursors, closes connections only for a
      /// standalone run, and finally calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupg75",pr_default);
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
      /// Resets the working fields and allocates the one-element arrays that the data store
      /// provider fills on each fetch. The order of the array groups passed to DataStoreProvider
      /// fixes the cursor numbers used in executePrivate, from 0 for P00N82 to 14 for P00N816.
      /// Update cursors, which return no columns, get empty groups.
      /// </summary>
      public override void initialize( )
      {
         AV17RudCod = "";
         AV16JaRodou = "";
         AV14IdiCod = "";
         AV22ScdTipEntidade = "";
         scmdbuf = "";
         P00N82_A2IdiCod = new string[] {""} ;
         P00N82_n2IdiCod = new bool[] {false} ;
         P00N82_A493DocAnoEdic = new short[1] ;
         P00N82_A5DocNro = new int[1] ;
         A2IdiCod = "";
         AV23SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV24SdtRolDocumentos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         P00N83_A2IdiCod = new string[] {""} ;
         P00N83_n2IdiCod = new bool[] {false} ;
         P00N83_A5DocNro = new int[1] ;
         P00N83_A493DocAnoEdic = new short[1] ;
         AV26IdiCodMarc = "";
         AV25ValCampo008 = "";
         AV27CodIdiomaCampo008 = "";
         AV28CmdCodSistema = "";
         AV15IndEncontrado = "";
         AV12CodPrimeiroIdioma = "";
         P00N84_A5DocNro = new int[1] ;
         P00N84_A246ScdNroSeqS = new short[1] ;
         P00N84_A243CedNroSeqC = new short[1] ;
         P00N84_A242CedNroArti = new short[1] ;
         P00N84_A241CedNroItem = new int[1] ;
         P00N84_A249ScdCodEnti = new string[] {""} ;
         P00N84_A247ScdNroRepS = new short[1] ;
         P00N84_A245ScdNroAgru = new short[1] ;
         P00N84_A244CedNroRepC = new short[1] ;
         A249ScdCodEnti = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV38EptTipEmprestimoNulo = "";
         P00N86_A584EptTipEmpr = new string[] {""} ;
         P00N86_A61EptNroSequ = new long[1] ;
         P00N86_A1131EpiTipEmpr = new string[] {""} ;
         P00N86_n1131EpiTipEmpr = new bool[] {false} ;
         P00N86_A1152EpiCodUnid = new short[1] ;
         P00N86_n1152EpiCodUnid = new bool[] {false} ;
         P00N86_A63EpiNroTomb = new int[1] ;
         A584EptTipEmpr = "";
         A1131EpiTipEmpr = "";
         P00N88_A17DoeNroSequ = new short[1] ;
         P00N88_A5DocNro = new int[1] ;
         P00N88_A16UndCod = new short[1] ;
         P00N88_A521DoeCodCent = new string[] {""} ;
         A521DoeCodCent = "";
         AV29DoeCodCentroCusto = "";
         cmdBuffer = "";
         P00N811_A1076IaeCampo1L = new string[] {""} ;
         P00N811_n1076IaeCampo1L = new bool[] {false} ;
         P00N811_A1069IaeNroPort = new int[1] ;
         P00N811_n1069IaeNroPort = new bool[] {false} ;
         P00N811_A290IaeTipInte = new short[1] ;
         A1076IaeCampo1L = "";
         P00N813_A158CfgCod = new string[] {""} ;
         P00N813_A422CfgDesSign = new string[] {""} ;
         P00N813_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A422CfgDesSign = "";
         A425CfgValCont = "";
         AV30CfgValConteudo = "";
         AV31Caracter = "";
         P00N815_A3ParCod = new short[1] ;
         P00N815_A724ParDiaApoE = new short[1] ;
         P00N816_A1039UsuNom = new string[] {""} ;
         P00N816_A124UsuCod = new string[] {""} ;
         A1039UsuNom = "";
         A124UsuCod = "";
         AV33SdtItemOperadores = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         AV34SdtRolOperadores = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         AV35UsuCod = "";
         // The cursor definitions come from pupg75__default; the buffer groups must keep the same
         // order and column layout as those cursors, since execute(n) reads into group n.
         pr_default = new DataStoreProvider(context, new pupg75__default(),
            new Object[][] {
                new Object[] {
               P00N82_A2IdiCod, P00N82_n2IdiCod, P00N82_A493DocAnoEdic, P00N82_A5DocNro
               }
               , new Object[] {
               P00N83_A2IdiCod, P00N83_n2IdiCod, P00N83_A5DocNro, P00N83_A493DocAnoEdic
               }
               , new Object[] {
               P00N84_A5DocNro, P00N84_A246ScdNroSeqS, P00N84_A243CedNroSeqC, P00N84_A242CedNroArti, P00N84_A241CedNroItem, P00N84_A249ScdCodEnti, P00N84_A247ScdNroRepS, P00N84_A245ScdNroAgru, P00N84_A244CedNroRepC
               }
               , new Object[] {
               }
               , new Object[] {
               P00N86_A584EptTipEmpr, P00N86_A61EptNroSequ, P00N86_A1131EpiTipEmpr, P00N86_n1131EpiTipEmpr, P00N86_A1152EpiCodUnid, P00N86_n1152EpiCodUnid, P00N86_A63EpiNroTomb
               }
               , new Object[] {
               }
               , new Object[] {
               P00N88_A17DoeNroSequ, P00N88_A5DocNro, P00N88_A16UndCod, P00N88_A521DoeCodCent
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N811_A1076IaeCampo1L, P00N811_n1076IaeCampo1L, P00N811_A1069IaeNroPort, P00N811_n1069IaeNroPort, P00N811_A290IaeTipInte
               }
               , new Object[] {
               }
               , new Object[] {
               P00N813_A158CfgCod, P00N813_A422CfgDesSign, P00N813_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               P00N815_A3ParCod, P00N815_A724ParDiaApoE
               }
               , new Object[] {
               P00N816_A1039UsuNom, P00N816_A124UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A493DocAnoEdic ;
      /// <summary>
      /// Repetition counter for step A; it is incremented as a short.
      /// </summary>
      private short AV10CedNroRepCampo ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short AV8CedNroArtigo ;
      private short AV11CedNroSeqCampo ;
      private short AV21ScdNroSeqSubcampo ;
      private short AV19ScdNroAgrupamento ;
      private short AV20ScdNroRepSubcampo ;
      private short A1152EpiCodUnid ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A290IaeTipInte ;
      private short A3ParCod ;
      private short A724ParDiaApoE ;
      private short AV32TipEstiloCatalogacao ;
      private int A5DocNro ;
      private int AV45GXV1 ;
      private int AV13DocNro ;
      private int A241CedNroItem ;
      private int AV9CedNroItem ;
      private int A63EpiNroTomb ;
      private int A1069IaeNroPort ;
      private int AV56GXV2 ;
      private long AV36ParmNroEmprestimoInicial ;
      private long AV37ParmNroEmprestimoFinal ;
      private long A61EptNroSequ ;
      private string AV17RudCod ;
      private string AV16JaRodou ;
      private string AV14IdiCod ;
      private string AV22ScdTipEntidade ;
      private string scmdbuf ;
      private string A2IdiCod ;
      private string AV26IdiCodMarc ;
      private string AV25ValCampo008 ;
      private string AV27CodIdiomaCampo008 ;
      private string AV28CmdCodSistema ;
      /// <summary>
      /// Holds "N", "S" or "R", as set by step A's scan of cursor 2.
      /// </summary>
      private string AV15IndEncontrado ;
      private string AV12CodPrimeiroIdioma ;
      private string A249ScdCodEnti ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string AV38EptTipEmprestimoNulo ;
      private string A584EptTipEmpr ;
      private string A1131EpiTipEmpr ;
      private string A521DoeCodCent ;
      private string AV29DoeCodCentroCusto ;
      private string cmdBuffer ;
      private string A1076IaeCampo1L ;
      private string A158CfgCod ;
      private string A422CfgDesSign ;
      private string A425CfgValCont ;
      private string AV30CfgValConteudo ;
      private string AV31Caracter ;
      private string A1039UsuNom ;
      private string A124UsuCod ;
      private string AV35UsuCod ;
      /// <summary>
      /// The n-prefixed flags are null indicators passed with their value to update cursors; true
      /// marks the column value as null, as when a language code is blank.
      /// </summary>
      private bool n2IdiCod ;
      private bool n1131EpiTipEmpr ;
      private bool n1152EpiCodUnid ;
      private bool n1076IaeCampo1L ;
      private bool n1069IaeNroPort ;
      /// <summary>
      /// Used here only for SetUpdated cache marks and the raw lock command; all cursor work goes
      /// through pr_default.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00N82_A2IdiCod ;
      private bool[] P00N82_n2IdiCod ;
      private short[] P00N82_A493DocAnoEdic ;
      private int[] P00N82_A5DocNro ;
      private string[] P00N83_A2IdiCod ;
      private bool[] P00N83_n2IdiCod ;
      private int[] P00N83_A5DocNro ;
      private short[] P00N83_A493DocAnoEdic ;
      private int[] P00N84_A5DocNro ;
      private short[] P00N84_A246ScdNroSeqS ;
      private short[] P00N84_A243CedNroSeqC ;
      private short[] P00N84_A242CedNroArti ;
      private int[] P00N84_A241CedNroItem ;
      private string[] P00N84_A249ScdCodEnti ;
      private short[] P00N84_A247ScdNroRepS ;
      private short[] P00N84_A245ScdNroAgru ;
      private short[] P00N84_A244CedNroRepC ;
      private string[] P00N86_A584EptTipEmpr ;
      private long[] P00N86_A61EptNroSequ ;
      private string[] P00N86_A1131EpiTipEmpr ;
      private bool[] P00N86_n1131EpiTipEmpr ;
      private short[] P00N86_A1152EpiCodUnid ;
      private bool[] P00N86_n1152EpiCodUnid ;
      private int[] P00N86_A63EpiNroTomb ;
      private short[] P00N88_A17DoeNroSequ ;
      private int[] P00N88_A5DocNro ;
      private short[] P00N88_A16UndCod ;
      private string[] P00N88_A521DoeCodCent ;
      /// <summary>
      /// Holds the ad hoc lock command only between its creation and Drop in step C.
      /// </summary>
      private GxCommand RGZ ;
      private string[] P00N811_A1076IaeCampo1L ;
      private bool[] P00N811_n1076IaeCampo1L ;
      private int[] P00N811_A1069IaeNroPort ;
      private bool[] P00N811_n1069IaeNroPort ;
      private short[] P00N811_A290IaeTipInte ;
      private string[] P00N813_A158CfgCod ;
      private string[] P00N813_A422CfgDesSign ;
      private string[] P00N813_A425CfgValCont ;
      private short[] P00N815_A3ParCod ;
      private short[] P00N815_A724ParDiaApoE ;
      private string[] P00N816_A1039UsuNom ;
      private string[] P00N816_A124UsuCod ;
      /// <summary>
      /// Work lists filled in steps A and E; initialize creates them anew, so each execute starts
      /// with empty lists.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV24SdtRolDocumentos ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV34SdtRolOperadores ;
      private SdtSdtTrabalhoComEntidadesSimples AV23SdtItemDocumentos ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV33SdtItemOperadores ;
   }

}
