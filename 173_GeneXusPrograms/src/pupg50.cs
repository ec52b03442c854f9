/*
 * Runs a fixed series of one-time data conversion steps, each keyed by a step code from "12.01A"
 * to "12.01E". Before each step, S111 looks up whether that code is already marked in AV8JaRodou,
 * and the step body runs only when the value is "N"; afterwards S121 records the code as run. The
 * steps rewrite catalog field and subfield rows, volume descriptions, guard volume quantities, MGV
 * return flags, configuration entries and a credential record, posting status messages along the
 * way. All database work goes through pr_default, whose cursor indexes match the buffer arrays
 * bound in initialize. Several loops commit after each batch of up to nine rows and then re-run
 * their cursor from the last key seen.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The subroutines S111, S121, S131 and S141 take no parameters and return nothing, so they
   /// exchange every input and result through the instance fields below. Fields read from or
   /// written to rows carry an A prefix, and working values carry an AV prefix. Calling a
   /// subroutine can therefore overwrite values the caller is still using, such as AV27i or
   /// A5DocNro.
   /// </summary>
   public class pupg50 : GXProcedure {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a new context and loads the data
      /// stores. IsMain is true so that cleanup also closes the connections.
      /// </summary>
      public pupg50( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain is
      /// false so that cleanup leaves the caller's connections open.
      /// </summary>
      public pupg50( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it releases nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run first, because it creates pr_default and the cursor buffer arrays
      /// that executePrivate reads. Without it, the first cursor call would find pr_default unset.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work asynchronously on a second, newly built instance and returns at once; this
      /// instance itself is not executed. The new instance takes its submit settings from this
      /// context and is initialized before it is queued, so executePrivateCatch receives it ready
      /// to run.
      /// </summary>
      public void executeSubmit( )
      {
         pupg50 objpupg50;
         objpupg50 = new pupg50();
         objpupg50.context.SetSubmitInitialConfig(context);
         objpupg50.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)),objpupg50);
      }

      /// <summary>
      /// stateInfo is the pupg50 instance queued by executeSubmit, not this one.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupg50)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs steps 12.01A to 12.01E in order, each through the same gate: S111 fills AV8JaRodou,
      /// the body runs when it is "N", and S121 then marks the step. A step already marked is
      /// skipped, so running the procedure again repeats only the unmarked steps. Every exit path
      /// ends in cleanup, which commits and exits.
      /// </summary>
      void executePrivate( )
      {
         // AV10RudCod is the step key that S111 and S121 read; it has to be set before each of
         // them is called.
         AV10RudCod = "12.01A";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MJ2 */
            pr_default.execute(0);
            // Only the first row of cursor 0 is used (the loop breaks at once), and its
            // A765ParTipForm becomes the catalog format for the whole run. If the cursor returns
            // no row, AV29ParTipFormatoCatalogacao keeps the "" set in initialize. In that case
            // neither the "M" nor the "A" branches below run, and the volume loop only rewrites
            // descriptions.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3ParCod = P00MJ2_A3ParCod[0];
               A765ParTipForm = P00MJ2_A765ParTipForm[0];
               AV29ParTipFormatoCatalogacao = A765ParTipForm;
               break;
            }
            pr_default.close(0);
            /* Using cursor P00MJ3 */
            pr_default.execute(1);
            // For each row of cursor 1, the row's material type is posted as a status message and
            // cursor 2 is run with the row's key columns. The MAT002 cache entry is then marked
            // updated.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A204DisTipEnti = P00MJ3_A204DisTipEnti[0];
               A198DicTipMate = P00MJ3_A198DicTipMate[0];
               A199DicNroSequ = P00MJ3_A199DicNroSequ[0];
               A202DisNroSequ = P00MJ3_A202DisNroSequ[0];
               context.StatusMessage( A198DicTipMate );
               // The entity type read from the row is replaced by "NU" before it is passed to
               // cursor 2 as the first parameter.
               A204DisTipEnti = "NU";
               /* Using cursor P00MJ4 */
               pr_default.execute(2, new Object[] {A204DisTipEnti, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // In "M" format, each document of cursor 3 gets a field 54, repetition 1 row if it
            // lacks one. Its subfield is then replaced by one holding the document's title text.
            if ( StringUtil.StrCmp(AV29ParTipFormatoCatalogacao, "M") == 0 )
            {
               // Item and article stay 0 for this whole loop, because nothing in it or in S141
               // changes AV17CedNroItem or AV18CedNroArtigo. The field rows created here therefore
               // use item 0, article 0.
               AV17CedNroItem = 0;
               AV18CedNroArtigo = 0;
               AV19CedValIndicadores = "00";
               AV20ValConteud = "";
               AV21ScdCodEntidade = "";
               // Starting the counter at 50 makes the first row post a message. The row count
               // after the increment is 51 > 50, so the message is shown and the counter resets to
               // 1. After that a message appears every 50 rows: rows 1, 51, 101 and so on.
               AV27i = 50;
               /* Using cursor P00MJ5 */
               pr_default.execute(3);
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A5DocNro = P00MJ5_A5DocNro[0];
                  A500DocDesL1Ti = P00MJ5_A500DocDesL1Ti[0];
                  A1TidCod = P00MJ5_A1TidCod[0];
                  AV45DocNro = A5DocNro;
                  AV27i = (int)(AV27i+1);
                  if ( AV27i > 50 )
                  {
                     // Progress text is the document number without padding plus the first 20
                     // characters of the title. For example, document 123 gives "123. " followed
                     // by the title start.
                     Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". " + StringUtil.Substring( A500DocDesL1Ti, 1, 20);
                     context.StatusMessage( Gx_msg );
                     AV27i = 1;
                  }
                  // These values form the field and subfield key that cursor 4, cursor 5 and S141
                  // all use, so they are reset for every document. S141 reads them from the AV
                  // fields.
                  AV11CedNroSeqCampo = 54;
                  AV12CedNroRepCampo = 1;
                  AV13ScdNroAgrupamento = 1;
                  AV14ScdNroSeqSubcampo = 1;
                  AV15ScdNroRepSubcampo = 1;
                  AV16PossuiCampo = "N";
                  /* Using cursor P00MJ6 */
                  pr_default.execute(4, new Object[] {A5DocNro, AV11CedNroSeqCampo, AV12CedNroRepCampo});
                  // Cursor 4 checks for an existing field row with this document, sequence 54 and
                  // repetition 1. Only the first match matters, and finding one sets
                  // AV16PossuiCampo to "S".
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A244CedNroRepC = P00MJ6_A244CedNroRepC[0];
                     A243CedNroSeqC = P00MJ6_A243CedNroSeqC[0];
                     A242CedNroArti = P00MJ6_A242CedNroArti[0];
                     A241CedNroItem = P00MJ6_A241CedNroItem[0];
                     A417CedVal1Ind = P00MJ6_A417CedVal1Ind[0];
                     AV16PossuiCampo = "S";
                     break;
                  }
                  pr_default.close(4);
                  // No field row exists yet, so one is passed to cursor 5 with item 0, article 0
                  // and both indicators "0". n418CedVal2Ind false marks the second indicator as
                  // not null.
                  if ( StringUtil.StrCmp(AV16PossuiCampo, "N") == 0 )
                  {
                     A241CedNroItem = AV17CedNroItem;
                     A242CedNroArti = AV18CedNroArtigo;
                     A243CedNroSeqC = AV11CedNroSeqCampo;
                     A244CedNroRepC = AV12CedNroRepCampo;
                     A417CedVal1Ind = "0";
                     A418CedVal2Ind = "0";
                     n418CedVal2Ind = false;
                     /* Using cursor P00MJ7 */
                     pr_default.execute(5, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                     // A status of 1 from cursor 5 stores the GXM_noupdate message in Gx_emsg and
                     // sets Gx_err to 1. Any other status clears both. Either way the loop goes on
                     // to the next document.
                     if ( (pr_default.getStatus(5) == 1) )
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
                  // With AV46TipFuncao "DEL", S141 removes at most one matching subfield row, and
                  // with it the linked content row if its entity type is "NU". That subfield
                  // position is then free for the insert that follows. The DEL path reads only the
                  // AV key fields, not AV22ScdTipEntidade.
                  AV22ScdTipEntidade = "CD";
                  AV46TipFuncao = "DEL";
                  S141 ();
                  // Cursor 3 is still open inside its loop, so it is closed before cleanup ends
                  // the run.
                  if (returnInSub) { pr_default.close(3); cleanup(); return; }
                  // In INS mode with entity type "NU", S141 first stores AV20ValConteud under a
                  // new number from pmap002. It then writes the subfield row that points to that
                  // number.
                  AV22ScdTipEntidade = "NU";
                  AV20ValConteud = A500DocDesL1Ti;
                  AV46TipFuncao = "INS";
                  S141 ();
                  if (returnInSub) { pr_default.close(3); cleanup(); return; }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // This branch commits once, after all documents, rather than per batch.
               context.CommitDataStores( "pupg50", pr_default);
            }
            /* Using cursor P00MJ8 */
            pr_default.execute(6);
            // Walks cursor 6 rows, then cursor 7 documents for each A1TidCod, then cursor 8
            // entries for each document. For each entry it processes that entry's items from
            // cursor 9 in batches.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1TidCod = P00MJ8_A1TidCod[0];
               A945TidIndModo = P00MJ8_A945TidIndModo[0];
               /* Using cursor P00MJ9 */
               pr_default.execute(7, new Object[] {A1TidCod});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A5DocNro = P00MJ9_A5DocNro[0];
                  A506DocInd1 = P00MJ9_A506DocInd1[0];
                  AV45DocNro = A5DocNro;
                  Gx_msg = "Doc." + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  context.StatusMessage( Gx_msg );
                  /* Using cursor P00MJ10 */
                  pr_default.execute(8, new Object[] {A5DocNro});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A17DoeNroSequ = P00MJ10_A17DoeNroSequ[0];
                     A16UndCod = P00MJ10_A16UndCod[0];
                     A530DoeIndNovo = P00MJ10_A530DoeIndNovo[0];
                     // AV47NroItemAnt resets to 0 for each entry. The first call to cursor 9
                     // therefore starts from item key 0, and later batches pass the last item
                     // number read.
                     AV47NroItemAnt = 0;
                     AV44PodeSair = "N";
                     Gx_msg = "Doc." + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". Assinatura " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0));
                     context.StatusMessage( Gx_msg );
                     // Each pass handles up to nine items and then commits. If a pass reached
                     // nine, cursor 9 is run again from AV47NroItemAnt. For example, with 20 items
                     // the passes handle 9, 9 and 2. With exactly 9 items, the second pass reads
                     // none, AV27i stays 0 and the loop ends.
                     while ( StringUtil.StrCmp(AV44PodeSair, "N") == 0 )
                     {
                        AV27i = 0;
                        /* Using cursor P00MJ11 */
                        pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV47NroItemAnt});
                        while ( (pr_default.getStatus(9) != 101) )
                        {
                           A544DvoDesVolu = P00MJ11_A544DvoDesVolu[0];
                           A22DvoNroVolu = P00MJ11_A22DvoNroVolu[0];
                           A23DvoNroTomo = P00MJ11_A23DvoNroTomo[0];
                           AV47NroItemAnt = A22DvoNroVolu;
                           Gx_msg = A1TidCod+". Doc." + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0))+". Item:" + StringUtil.Trim( StringUtil.Str( A22DvoNroVolu, 6, 0));
                           context.StatusMessage( Gx_msg );
                           // Only items whose description is non-blank after trimming trailing
                           // spaces are copied into the catalog structures.
                           if ( StringUtil.Len( StringUtil.RTrim( A544DvoDesVolu)) > 0 )
                           {
                              // In "M" format the description becomes field 54 of the item. Cursor
                              // 10 is given item number = volume number, article 1, and indicators
                              // "0". S141 then stores the text as a "NU" subfield.
                              if ( StringUtil.StrCmp(AV29ParTipFormatoCatalogacao, "M") == 0 )
                              {
                                 AV17CedNroItem = A22DvoNroVolu;
                                 AV18CedNroArtigo = 1;
                                 AV13ScdNroAgrupamento = 1;
                                 AV11CedNroSeqCampo = 54;
                                 AV12CedNroRepCampo = 1;
                                 AV14ScdNroSeqSubcampo = 1;
                                 AV15ScdNroRepSubcampo = 1;
                                 AV19CedValIndicadores = "00";
                                 A241CedNroItem = AV17CedNroItem;
                                 A242CedNroArti = AV18CedNroArtigo;
                                 A243CedNroSeqC = AV11CedNroSeqCampo;
                                 A244CedNroRepC = AV12CedNroRepCampo;
                                 A417CedVal1Ind = "0";
                                 A418CedVal2Ind = "0";
                                 n418CedVal2Ind = false;
                                 /* Using cursor P00MJ12 */
                                 pr_default.execute(10, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind});
                                 pr_default.close(10);
                                 dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                                 if ( (pr_default.getStatus(10) == 1) )
                                 {
                                    context.Gx_err = 1;
                                    Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                                 }
                                 else
                                 {
                                    context.Gx_err = 0;
                                    Gx_emsg = "";
                                 }
                                 AV22ScdTipEntidade = "NU";
                                 AV20ValConteud = A544DvoDesVolu;
                                 AV46TipFuncao = "INS";
                                 S141 ();
                                 // Cursor 9 is open inside its loop, so it is closed before
                                 // cleanup.
                                 if (returnInSub) { pr_default.close(9); cleanup(); return; }
                              }
                              // In "A" format the description goes to cursor 11 as sequence 1 for
                              // this document and volume. Since AV29ParTipFormatoCatalogacao holds
                              // one value, at most one of the "M" and "A" blocks runs for an item.
                              if ( StringUtil.StrCmp(AV29ParTipFormatoCatalogacao, "A") == 0 )
                              {
                                 A101DarNroSequ = 1;
                                 A454DarTxtArti = A544DvoDesVolu;
                                 /* Using cursor P00MJ13 */
                                 pr_default.execute(11, new Object[] {A5DocNro, A22DvoNroVolu, A101DarNroSequ, A454DarTxtArti});
                                 pr_default.close(11);
                                 dsDefault.SmartCacheProvider.SetUpdated("T0063");
                                 if ( (pr_default.getStatus(11) == 1) )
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
                              // Clearing the description here means cursors 12 and 13, which take
                              // A544DvoDesVolu as their first parameter, receive an empty value
                              // for every item whose text was copied.
                              A544DvoDesVolu = "";
                           }
                           AV27i = (int)(AV27i+1);
                           // The ninth item of a pass is written with cursor 12 and the loop
                           // breaks, leaving any remaining items for the next pass. Items one to
                           // eight use cursor 13 and then advance with readNext.
                           if ( AV27i >= 9 )
                           {
                              /* Using cursor P00MJ14 */
                              pr_default.execute(12, new Object[] {A544DvoDesVolu, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                              pr_default.close(12);
                              dsDefault.SmartCacheProvider.SetUpdated("T0050");
                              break;
                           }
                           /* Using cursor P00MJ15 */
                           pr_default.execute(13, new Object[] {A544DvoDesVolu, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                           pr_default.close(13);
                           dsDefault.SmartCacheProvider.SetUpdated("T0050");
                           pr_default.readNext(9);
                        }
                        pr_default.close(9);
                        Gx_msg = "Commit. "+A1TidCod+". Doc."+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0))+". Item:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV47NroItemAnt), 6, 0));
                        context.StatusMessage( Gx_msg );
                        // Committing after each batch keeps each transaction to at most nine item
                        // updates plus their catalog rows.
                        context.CommitDataStores( "pupg50", pr_default);
                        // A pass that reads fewer than nine items means cursor 9 has run out from
                        // that key, so the batch loop ends.
                        if ( AV27i < 9 )
                        {
                           AV44PodeSair = "S";
                        }
                     }
                     pr_default.readNext(8);
                  }
                  pr_default.close(8);
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Step 12.01A is marked as run only after all three cursor walks complete.
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         context.StatusMessage( "início do 12.01B" );
         AV10RudCod = "12.01B";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MJ16 */
            pr_default.execute(14);
            // For each row of cursor 14, A659GvlQtdMini is set to the numeric value of the first
            // four characters of A656GvlCampo1L, and that text is then cleared. For example,
            // "0012" gives 12. Both values go to cursor 15, keyed by A96GvlNro.
            while ( (pr_default.getStatus(14) != 101) )
            {
               A96GvlNro = P00MJ16_A96GvlNro[0];
               A656GvlCampo1L = P00MJ16_A656GvlCampo1L[0];
               A659GvlQtdMini = P00MJ16_A659GvlQtdMini[0];
               context.StatusMessage( "Guarda volume "+StringUtil.Str( (decimal)(A96GvlNro), 5, 0) );
               // Val uses "." as the decimal separator, and the result is cast to short.
               A659GvlQtdMini = (short)(NumberUtil.Val( StringUtil.Substring( A656GvlCampo1L, 1, 4), "."));
               A656GvlCampo1L = "";
               /* Using cursor P00MJ17 */
               pr_default.execute(15, new Object[] {A656GvlCampo1L, A659GvlQtdMini, A96GvlNro});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("T0053");
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // Same nine-row batching as the volume loop, restarting cursor 16 from
            // AV48MgvNroSequenciaAnt (the last sequence read) and committing after each pass.
            AV44PodeSair = "N";
            AV48MgvNroSequenciaAnt = 0;
            while ( StringUtil.StrCmp(AV44PodeSair, "N") == 0 )
            {
               AV27i = 0;
               /* Using cursor P00MJ18 */
               pr_default.execute(16, new Object[] {AV48MgvNroSequenciaAnt});
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A97MgvNroSequ = P00MJ18_A97MgvNroSequ[0];
                  A704MgvDatDevo = P00MJ18_A704MgvDatDevo[0];
                  A100MgvIndDevo = P00MJ18_A100MgvIndDevo[0];
                  AV48MgvNroSequenciaAnt = A97MgvNroSequ;
                  Gx_msg = "MGV: "+StringUtil.Trim( StringUtil.Str( (decimal)(A97MgvNroSequ), 10, 0));
                  context.StatusMessage( Gx_msg );
                  // An unset return date (DateTime.MinValue) gives the flag "N"; any other date
                  // gives "S".
                  if ( DateTime.MinValue == A704MgvDatDevo )
                  {
                     A100MgvIndDevo = "N";
                  }
                  else
                  {
                     A100MgvIndDevo = "S";
                  }
                  AV27i = (int)(AV27i+1);
                  if ( AV27i >= 9 )
                  {
                     /* Using cursor P00MJ19 */
                     pr_default.execute(17, new Object[] {A100MgvIndDevo, A97MgvNroSequ});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("T0054");
                     break;
                  }
                  /* Using cursor P00MJ20 */
                  pr_default.execute(18, new Object[] {A100MgvIndDevo, A97MgvNroSequ});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("T0054");
                  pr_default.readNext(16);
               }
               pr_default.close(16);
               context.CommitDataStores( "pupg50", pr_default);
               if ( AV27i < 9 )
               {
                  AV44PodeSair = "S";
               }
            }
            // Cursor 19 rows are scanned in the order returned. A PATH-VINC1 row replaces the
            // accumulator, and a PATH-VINC2 row is appended to it after trimming. For example,
            // "ABC  " then "DEF" gives "ABCDEF". If the PATH-VINC2 row comes first, the later
            // PATH-VINC1 value overwrites it. Every row is also passed to cursor 20 by its code.
            AV37CfgValConteudo = "";
            /* Using cursor P00MJ21 */
            pr_default.execute(19);
            while ( (pr_default.getStatus(19) != 101) )
            {
               A158CfgCod = P00MJ21_A158CfgCod[0];
               A425CfgValCont = P00MJ21_A425CfgValCont[0];
               if ( StringUtil.StrCmp(A158CfgCod, "PATH-VINC1") == 0 )
               {
                  AV37CfgValConteudo = A425CfgValCont;
               }
               if ( StringUtil.StrCmp(A158CfgCod, "PATH-VINC2") == 0 )
               {
                  AV37CfgValConteudo = StringUtil.Trim( AV37CfgValConteudo) + A425CfgValCont;
               }
               /* Using cursor P00MJ22 */
               pr_default.execute(20, new Object[] {A158CfgCod});
               pr_default.close(20);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               pr_default.readNext(19);
            }
            pr_default.close(19);
            // The combined value is passed to cursor 21 as entry PATH-VINCU, with the indicator
            // "S" and field type "C". A status of 1 from cursor 21 records GXM_noupdate.
            A158CfgCod = "PATH-VINCU";
            A425CfgValCont = AV37CfgValConteudo;
            A423CfgIndLibU = "S";
            A422CfgDesSign = "Caminho (path) comum para vínculos.";
            A424CfgTipCamp = "C";
            /* Using cursor P00MJ23 */
            pr_default.execute(21, new Object[] {A158CfgCod, A422CfgDesSign, A425CfgValCont, A423CfgIndLibU, A424CfgTipCamp});
            pr_default.close(21);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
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
            // The accumulator is emptied so the URLCOTAR parts are not appended to the path value.
            AV37CfgValConteudo = "";
            /* Using cursor P00MJ24 */
            pr_default.execute(22);
            // Same combining pattern as the path entries: a URLCOTAR-1 row replaces the value and
            // a URLCOTAR-2 row is appended after trimming. Each row is passed to cursor 23.
            while ( (pr_default.getStatus(22) != 101) )
            {
               A158CfgCod = P00MJ24_A158CfgCod[0];
               A425CfgValCont = P00MJ24_A425CfgValCont[0];
               if ( StringUtil.StrCmp(A158CfgCod, "URLCOTAR-1") == 0 )
               {
                  AV37CfgValConteudo = A425CfgValCont;
               }
               if ( StringUtil.StrCmp(A158CfgCod, "URLCOTAR-2") == 0 )
               {
                  AV37CfgValConteudo = StringUtil.Trim( AV37CfgValConteudo) + A425CfgValCont;
               }
               /* Using cursor P00MJ25 */
               pr_default.execute(23, new Object[] {A158CfgCod});
               pr_default.close(23);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               pr_default.readNext(22);
            }
            pr_default.close(22);
            // The joined value is passed to cursor 24 as entry URLCOTACAO, with the same error
            // handling as the path entry.
            A158CfgCod = "URLCOTACAO";
            A425CfgValCont = AV37CfgValConteudo;
            A423CfgIndLibU = "S";
            A422CfgDesSign = "Endereço (URL) para fornecedor informar cotações";
            A424CfgTipCamp = "C";
            /* Using cursor P00MJ26 */
            pr_default.execute(24, new Object[] {A158CfgCod, A422CfgDesSign, A425CfgValCont, A423CfgIndLibU, A424CfgTipCamp});
            pr_default.close(24);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            if ( (pr_default.getStatus(24) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         AV10RudCod = "12.01C";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MJ27 */
            pr_default.execute(25);
            // For each cursor 25 document, the edition text of its items is normalized in batches
            // of nine through cursor 26, restarting from AV47NroItemAnt after each commit.
            while ( (pr_default.getStatus(25) != 101) )
            {
               A5DocNro = P00MJ27_A5DocNro[0];
               A506DocInd1 = P00MJ27_A506DocInd1[0];
               A1TidCod = P00MJ27_A1TidCod[0];
               AV45DocNro = A5DocNro;
               Gx_msg = "DIT. "+StringUtil.Str( (decimal)(A5DocNro), 6, 0);
               context.StatusMessage( Gx_msg );
               // AV39TxtAux12 is passed to cursor 26 as its third parameter and stays ""
               // throughout this step.
               AV39TxtAux12 = "";
               AV44PodeSair = "N";
               AV47NroItemAnt = 0;
               while ( StringUtil.StrCmp(AV44PodeSair, "N") == 0 )
               {
                  AV27i = 0;
                  /* Using cursor P00MJ28 */
                  pr_default.execute(26, new Object[] {A5DocNro, AV47NroItemAnt, AV39TxtAux12});
                  while ( (pr_default.getStatus(26) != 101) )
                  {
                     A485DitNroEdic = P00MJ28_A485DitNroEdic[0];
                     A22DvoNroVolu = P00MJ28_A22DvoNroVolu[0];
                     AV47NroItemAnt = A22DvoNroVolu;
                     context.StatusMessage( "DIT:"+StringUtil.Str( (decimal)(A5DocNro), 6, 0)+StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0)) ;
                     // Edition text is kept only when it parses to a non-zero number. For example,
                     // " 3 " gives 3 and is stored as "3", while "0" is stored as "".
                     AV38NroAux5 = (int)(NumberUtil.Val( StringUtil.Trim( A485DitNroEdic), "."));
                     if ( AV38NroAux5 == 0 )
                     {
                        A485DitNroEdic = "";
                     }
                     else
                     {
                        A485DitNroEdic = StringUtil.Trim( A485DitNroEdic);
                     }
                     AV27i = (int)(AV27i+1);
                     // As in the other batch loops, the ninth row uses cursor 27 and breaks, and
                     // earlier rows use cursor 28 and advance.
                     if ( AV27i >= 9 )
                     {
                        /* Using cursor P00MJ29 */
                        pr_default.execute(27, new Object[] {A485DitNroEdic, A5DocNro, A22DvoNroVolu});
                        pr_default.close(27);
                        dsDefault.SmartCacheProvider.SetUpdated("T0060");
                        break;
                     }
                     /* Using cursor P00MJ30 */
                     pr_default.execute(28, new Object[] {A485DitNroEdic, A5DocNro, A22DvoNroVolu});
                     pr_default.close(28);
                     dsDefault.SmartCacheProvider.SetUpdated("T0060");
                     pr_default.readNext(26);
                  }
                  pr_default.close(26);
                  context.CommitDataStores( "pupg50", pr_default);
                  if ( AV27i < 9 )
                  {
                     AV44PodeSair = "S";
                  }
               }
               pr_default.readNext(25);
            }
            pr_default.close(25);
            /* Using cursor P00MJ31 */
            pr_default.execute(29);
            // Cursor 29 runs with no parameters, after which the GST017 cache entry is marked
            // updated.
            pr_default.close(29);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            // The literals go through GXt_char1 and GXt_char2 because execute takes them by
            // reference, and a ref argument must be a variable.
            GXt_char1 = "1";
            GXt_char2 = "M";
            new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         AV10RudCod = "12.01D";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MJ32 */
            pr_default.execute(30);
            // Only the first row of cursor 30 is used. Its value is kept in AV37CfgValConteudo for
            // S131, and its code is passed to cursor 31.
            while ( (pr_default.getStatus(30) != 101) )
            {
               A158CfgCod = P00MJ32_A158CfgCod[0];
               A423CfgIndLibU = P00MJ32_A423CfgIndLibU[0];
               A425CfgValCont = P00MJ32_A425CfgValCont[0];
               AV37CfgValConteudo = A425CfgValCont;
               /* Using cursor P00MJ33 */
               pr_default.execute(31, new Object[] {A158CfgCod});
               pr_default.close(31);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               break;
            }
            pr_default.close(30);
            // S131 splits the kept value into AV40UserName, AV41PassWord and AV42IndAutent, which
            // cursor 32 then receives in the order password, user name, flag.
            S131 ();
            if (returnInSub) { cleanup(); return; }
            /* Using cursor P00MJ34 */
            pr_default.execute(32, new Object[] {AV41PassWord, AV40UserName, AV42IndAutent});
            pr_default.close(32);
            dsDefault.SmartCacheProvider.SetUpdated("cpt005");
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         AV10RudCod = "12.01E";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MJ35 */
            pr_default.execute(33);
            // Cursor 33 runs without parameters, then pbap002a is called with "1" and "M", the
            // same values as in step 12.01C, through swapped temporaries.
            pr_default.close(33);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            GXt_char2 = "1";
            GXt_char1 = "M";
            new pbap002a(context ).execute( ref  GXt_char2, ref  GXt_char1) ;
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         // Normal completion also ends through cleanup, which commits the last step's changes.
         cleanup();
      }

      /// <summary>
      /// If cursor 34 returns no row for AV10RudCod, AV8JaRodou keeps "N" and the step counts as
      /// not yet run. Otherwise the first row's A871RudIndExec value decides.
      /// </summary>
      protected void S111( )
      {
         AV8JaRodou = "N";
         /* Using cursor P00MJ36 */
         pr_default.execute(34, new Object[] {AV10RudCod});
         while ( (pr_default.getStatus(34) != 101) )
         {
            A107RudCod = P00MJ36_A107RudCod[0];
            A871RudIndExec = P00MJ36_A871RudIndExec[0];
            AV8JaRodou = A871RudIndExec;
            break;
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Cursor 35 receives the step code with flag "S". A status of 1 records GXM_noupdate in
      /// Gx_emsg and Gx_err. Cursor 36 then runs with the same code whatever that status was.
      /// </summary>
      protected void S121( )
      {
         A107RudCod = AV10RudCod;
         A871RudIndExec = "S";
         /* Using cursor P00MJ37 */
         pr_default.execute(35, new Object[] {A107RudCod, A871RudIndExec});
         pr_default.close(35);
         dsDefault.SmartCacheProvider.SetUpdated("T0056");
         if ( (pr_default.getStatus(35) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P00MJ38 */
         pr_default.execute(36, new Object[] {AV10RudCod});
         pr_default.close(36);
         dsDefault.SmartCacheProvider.SetUpdated("T0056");
      }

      /// <summary>
      /// Parses AV37CfgValConteudo only when its first character, upper-cased, is "S". Text from
      /// position 3 (38 characters at most) is split at the first comma into user name and
      /// password. For example, "S:ab,cd" gives "ab" and "cd". Later commas are dropped from the
      /// password, so "a,b,c" gives "a" and "bc". With any other first character, both stay "".
      /// </summary>
      protected void S131( )
      {
         AV40UserName = "";
         AV41PassWord = "";
         AV37CfgValConteudo = StringUtil.Trim( AV37CfgValConteudo);
         AV42IndAutent = StringUtil.Upper( StringUtil.Substring( AV37CfgValConteudo, 1, 1));
         if ( StringUtil.StrCmp(AV42IndAutent, "S") == 0 )
         {
            AV37CfgValConteudo = StringUtil.Substring( AV37CfgValConteudo, 3, 38);
            AV43TipCampo = "NOME#";
            AV26Tam = StringUtil.Len( AV37CfgValConteudo);
            // AV27i is reused here as a character index, which overwrites the counter used by the
            // batch loops. That is harmless only because S131 is called outside them.
            AV27i = 1;
            while ( AV27i <= AV26Tam )
            {
               AV28Caracter = StringUtil.Substring( AV37CfgValConteudo, AV27i, 1);
               if ( StringUtil.StrCmp(AV28Caracter, ",") != 0 )
               {
                  if ( StringUtil.StrCmp(AV43TipCampo, "NOME#") == 0 )
                  {
                     AV40UserName = AV40UserName + AV28Caracter;
                  }
                  else
                  {
                     AV41PassWord = AV41PassWord + AV28Caracter;
                  }
               }
               else
               {
                  AV43TipCampo = "SENHA";
               }
               AV27i = (int)(AV27i+1);
            }
         }
      }

      /// <summary>
      /// Its mode comes from AV46TipFuncao and its key from the AV fields, set by the caller
      /// beforehand. "INS" writes a subfield row and, when the entity type is "NU", first stores
      /// the content. "DEL" removes the first matching subfield row and, for a "NU" entity, its
      /// content row.
      /// </summary>
      protected void S141( )
      {
         if ( StringUtil.StrCmp(AV46TipFuncao, "INS") == 0 )
         {
            if ( StringUtil.StrCmp(AV22ScdTipEntidade, "NU") == 0 )
            {
               // pmap002 fills AV49CvdNro by reference. That number keys the content row written
               // through cursor 37, and its text form (up to 8 digits, e.g. 4521 becomes "4521")
               // becomes the subfield's entity code.
               new GeneXus.Programs.pmap002(context ).execute( ref  AV49CvdNro) ;
               A251CvdNro = AV49CvdNro;
               A453CvdValCont = AV20ValConteud;
               /* Using cursor P00MJ39 */
               pr_default.execute(37, new Object[] {A251CvdNro, A453CvdValCont});
               pr_default.close(37);
               dsDefault.SmartCacheProvider.SetUpdated("MAT005");
               if ( (pr_default.getStatus(37) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV21ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV49CvdNro), 8, 0));
            }
            // All ten key and value columns come from the AV fields, so any caller that changed
            // them since the last reset passes those changed values to cursor 38.
            A5DocNro = AV45DocNro;
            A241CedNroItem = AV17CedNroItem;
            A242CedNroArti = AV18CedNroArtigo;
            A243CedNroSeqC = AV11CedNroSeqCampo;
            A244CedNroRepC = AV12CedNroRepCampo;
            A245ScdNroAgru = AV13ScdNroAgrupamento;
            A246ScdNroSeqS = AV14ScdNroSeqSubcampo;
            A247ScdNroRepS = AV15ScdNroRepSubcampo;
            A248ScdTipEnti = AV22ScdTipEntidade;
            A249ScdCodEnti = AV21ScdCodEntidade;
            /* Using cursor P00MJ40 */
            pr_default.execute(38, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti});
            pr_default.close(38);
            dsDefault.SmartCacheProvider.SetUpdated("MAT012");
            if ( (pr_default.getStatus(38) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The entity code is cleared after each insert. A later INS with a type other than
            // "NU" therefore passes "" unless the caller sets AV21ScdCodEntidade again.
            AV21ScdCodEntidade = "";
         }
         if ( StringUtil.StrCmp(AV46TipFuncao, "DEL") == 0 )
         {
            /* Using cursor P00MJ41 */
            pr_default.execute(39, new Object[] {AV45DocNro, AV17CedNroItem, AV18CedNroArtigo, AV11CedNroSeqCampo, AV12CedNroRepCampo, AV13ScdNroAgrupamento, AV14ScdNroSeqSubcampo, AV15ScdNroRepSubcampo});
            // Only the first row returned by cursor 39 is handled, because the loop breaks after
            // one pass. A "NU" entity code is parsed back to a number and passed to cursor 40
            // before cursor 41 receives the subfield key.
            while ( (pr_default.getStatus(39) != 101) )
            {
               A247ScdNroRepS = P00MJ41_A247ScdNroRepS[0];
               A246ScdNroSeqS = P00MJ41_A246ScdNroSeqS[0];
               A245ScdNroAgru = P00MJ41_A245ScdNroAgru[0];
               A244CedNroRepC = P00MJ41_A244CedNroRepC[0];
               A243CedNroSeqC = P00MJ41_A243CedNroSeqC[0];
               A242CedNroArti = P00MJ41_A242CedNroArti[0];
               A241CedNroItem = P00MJ41_A241CedNroItem[0];
               A5DocNro = P00MJ41_A5DocNro[0];
               A248ScdTipEnti = P00MJ41_A248ScdTipEnti[0];
               A249ScdCodEnti = P00MJ41_A249ScdCodEnti[0];
               if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") == 0 )
               {
                  AV49CvdNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
                  /* Using cursor P00MJ42 */
                  pr_default.execute(40, new Object[] {AV49CvdNro});
                  pr_default.close(40);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT005");
               }
               /* Using cursor P00MJ43 */
               pr_default.execute(41, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
               pr_default.close(41);
               dsDefault.SmartCacheProvider.SetUpdated("MAT012");
               break;
            }
            pr_default.close(39);
         }
      }

      /// <summary>
      /// Commits any pending work before closing anything. Connections are closed only when this
      /// instance owns its context (IsMain), and the call ends by exiting the application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupg50", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has an empty body.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and allocates one-element buffers that the DataStoreProvider
      /// fills on each fetch. The i-th inner array binds to cursor i, so the order of the entries
      /// must stay in step with the cursor indexes used in executePrivate and the subroutines.
      /// Empty inner arrays belong to cursors that return no columns.
      /// </summary>
      public override void initialize( )
      {
         AV10RudCod = "";
         AV8JaRodou = "";
         scmdbuf = "";
         P00MJ2_A3ParCod = new short[1] ;
         P00MJ2_A765ParTipForm = new string[] {""} ;
         A765ParTipForm = "";
         AV29ParTipFormatoCatalogacao = "";
         P00MJ3_A204DisTipEnti = new string[] {""} ;
         P00MJ3_A198DicTipMate = new string[] {""} ;
         P00MJ3_A199DicNroSequ = new short[1] ;
         P00MJ3_A202DisNroSequ = new short[1] ;
         A204DisTipEnti = "";
         A198DicTipMate = "";
         AV19CedValIndicadores = "";
         AV20ValConteud = "";
         AV21ScdCodEntidade = "";
         P00MJ5_A5DocNro = new int[1] ;
         P00MJ5_A500DocDesL1Ti = new string[] {""} ;
         P00MJ5_A1TidCod = new string[] {""} ;
         A500DocDesL1Ti = "";
         A1TidCod = "";
         Gx_msg = "";
         AV16PossuiCampo = "";
         P00MJ6_A5DocNro = new int[1] ;
         P00MJ6_A244CedNroRepC = new short[1] ;
         P00MJ6_A243CedNroSeqC = new short[1] ;
         P00MJ6_A242CedNroArti = new short[1] ;
         P00MJ6_A241CedNroItem = new int[1] ;
         P00MJ6_A417CedVal1Ind = new string[] {""} ;
         A417CedVal1Ind = "";
         A418CedVal2Ind = "";
         Gx_emsg = "";
         AV22ScdTipEntidade = "";
         AV46TipFuncao = "";
         P00MJ8_A1TidCod = new string[] {""} ;
         P00MJ8_A945TidIndModo = new string[] {""} ;
         A945TidIndModo = "";
         P00MJ9_A1TidCod = new string[] {""} ;
         P00MJ9_A5DocNro = new int[1] ;
         P00MJ9_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         P00MJ10_A5DocNro = new int[1] ;
         P00MJ10_A17DoeNroSequ = new short[1] ;
         P00MJ10_A16UndCod = new short[1] ;
         P00MJ10_A530DoeIndNovo = new string[] {""} ;
         A530DoeIndNovo = "";
         AV44PodeSair = "";
         P00MJ11_A544DvoDesVolu = new string[] {""} ;
         P00MJ11_A5DocNro = new int[1] ;
         P00MJ11_A16UndCod = new short[1] ;
         P00MJ11_A17DoeNroSequ = new short[1] ;
         P00MJ11_A22DvoNroVolu = new int[1] ;
         P00MJ11_A23DvoNroTomo = new short[1] ;
         A544DvoDesVolu = "";
         A454DarTxtArti = "";
         P00MJ16_A96GvlNro = new int[1] ;
         P00MJ16_A656GvlCampo1L = new string[] {""} ;
         P00MJ16_A659GvlQtdMini = new short[1] ;
         A656GvlCampo1L = "";
         P00MJ18_A97MgvNroSequ = new long[1] ;
         P00MJ18_A704MgvDatDevo = new DateTime[] {DateTime.MinValue} ;
         P00MJ18_A100MgvIndDevo = new string[] {""} ;
         A704MgvDatDevo = DateTime.MinValue;
         A100MgvIndDevo = "";
         AV37CfgValConteudo = "";
         P00MJ21_A158CfgCod = new string[] {""} ;
         P00MJ21_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         A423CfgIndLibU = "";
         A422CfgDesSign = "";
         A424CfgTipCamp = "";
         P00MJ24_A158CfgCod = new string[] {""} ;
         P00MJ24_A425CfgValCont = new string[] {""} ;
         P00MJ27_A5DocNro = new int[1] ;
         P00MJ27_A506DocInd1 = new string[] {""} ;
         P00MJ27_A1TidCod = new string[] {""} ;
         AV39TxtAux12 = "";
         P00MJ28_A5DocNro = new int[1] ;
         P00MJ28_A485DitNroEdic = new string[] {""} ;
         P00MJ28_A22DvoNroVolu = new int[1] ;
         A485DitNroEdic = "";
         P00MJ32_A158CfgCod = new string[] {""} ;
         P00MJ32_A423CfgIndLibU = new string[] {""} ;
         P00MJ32_A425CfgValCont = new string[] {""} ;
         AV41PassWord = "";
         AV40UserName = "";
         AV42IndAutent = "";
         A771ParValSenh = "";
         A717ParCodUsua = "";
         A736ParIndAute = "";
         GXt_char2 = "";
         GXt_char1 = "";
         P00MJ36_A107RudCod = new string[] {""} ;
         P00MJ36_A871RudIndExec = new string[] {""} ;
         A107RudCod = "";
         A871RudIndExec = "";
         AV43TipCampo = "";
         AV28Caracter = "";
         A453CvdValCont = "";
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         P00MJ41_A247ScdNroRepS = new short[1] ;
         P00MJ41_A246ScdNroSeqS = new short[1] ;
         P00MJ41_A245ScdNroAgru = new short[1] ;
         P00MJ41_A244CedNroRepC = new short[1] ;
         P00MJ41_A243CedNroSeqC = new short[1] ;
         P00MJ41_A242CedNroArti = new short[1] ;
         P00MJ41_A241CedNroItem = new int[1] ;
         P00MJ41_A5DocNro = new int[1] ;
         P00MJ41_A248ScdTipEnti = new string[] {""} ;
         P00MJ41_A249ScdCodEnti = new string[] {""} ;
         // pupg50__default is handed to the provider together with the buffer arrays; every
         // execute, readNext and close call goes through this object.
         pr_default = new DataStoreProvider(context, new pupg50__default(),
            new Object[][] {
                new Object[] {
               P00MJ2_A3ParCod, P00MJ2_A765ParTipForm
               }
               , new Object[] {
               P00MJ3_A204DisTipEnti, P00MJ3_A198DicTipMate, P00MJ3_A199DicNroSequ, P00MJ3_A202DisNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ5_A5DocNro, P00MJ5_A500DocDesL1Ti, P00MJ5_A1TidCod
               }
               , new Object[] {
               P00MJ6_A5DocNro, P00MJ6_A244CedNroRepC, P00MJ6_A243CedNroSeqC, P00MJ6_A242CedNroArti, P00MJ6_A241CedNroItem, P00MJ6_A417CedVal1Ind
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ8_A1TidCod, P00MJ8_A945TidIndModo
               }
               , new Object[] {
               P00MJ9_A1TidCod, P00MJ9_A5DocNro, P00MJ9_A506DocInd1
               }
               , new Object[] {
               P00MJ10_A5DocNro, P00MJ10_A17DoeNroSequ, P00MJ10_A16UndCod, P00MJ10_A530DoeIndNovo
               }
               , new Object[] {
               P00MJ11_A544DvoDesVolu, P00MJ11_A5DocNro, P00MJ11_A16UndCod, P00MJ11_A17DoeNroSequ, P00MJ11_A22DvoNroVolu, P00MJ11_A23DvoNroTomo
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
               P00MJ16_A96GvlNro, P00MJ16_A656GvlCampo1L, P00MJ16_A659GvlQtdMini
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ18_A97MgvNroSequ, P00MJ18_A704MgvDatDevo, P00MJ18_A100MgvIndDevo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ21_A158CfgCod, P00MJ21_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ24_A158CfgCod, P00MJ24_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ27_A5DocNro, P00MJ27_A506DocInd1, P00MJ27_A1TidCod
               }
               , new Object[] {
               P00MJ28_A5DocNro, P00MJ28_A485DitNroEdic, P00MJ28_A22DvoNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ32_A158CfgCod, P00MJ32_A423CfgIndLibU, P00MJ32_A425CfgValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00MJ36_A107RudCod, P00MJ36_A871RudIndExec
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
               P00MJ41_A247ScdNroRepS, P00MJ41_A246ScdNroSeqS, P00MJ41_A245ScdNroAgru, P00MJ41_A244CedNroRepC, P00MJ41_A243CedNroSeqC, P00MJ41_A242CedNroArti, P00MJ41_A241CedNroItem, P00MJ41_A5DocNro, P00MJ41_A248ScdTipEnti, P00MJ41_A249ScdCodEnti
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0 so the first status check begins from no error.
         context.Gx_err = 0;
      }

      private short A3ParCod ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short AV18CedNroArtigo ;
      private short AV11CedNroSeqCampo ;
      private short AV12CedNroRepCampo ;
      private short AV13ScdNroAgrupamento ;
      private short AV14ScdNroSeqSubcampo ;
      private short AV15ScdNroRepSubcampo ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A23DvoNroTomo ;
      private short A101DarNroSequ ;
      private short A659GvlQtdMini ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private int AV17CedNroItem ;
      /// <summary>
      /// AV27i serves three purposes: the 50-row progress counter in step 12.01A, the nine-row
      /// batch counter, and the character index in S131.
      /// </summary>
      private int AV27i ;
      private int A5DocNro ;
      private int AV45DocNro ;
      private int A241CedNroItem ;
      private int GX_INS134 ;
      /// <summary>
      /// AV47NroItemAnt holds the last volume number read, passed back to cursors 9 and 26 so each
      /// new batch continues from there.
      /// </summary>
      private int AV47NroItemAnt ;
      private int A22DvoNroVolu ;
      private int GX_INS43 ;
      private int A96GvlNro ;
      private int GX_INS76 ;
      private int AV38NroAux5 ;
      private int GX_INS47 ;
      private int AV26Tam ;
      private int AV49CvdNro ;
      private int GX_INS136 ;
      private int A251CvdNro ;
      private int GX_INS135 ;
      /// <summary>
      /// AV48MgvNroSequenciaAnt holds the last MGV sequence read; it restarts cursor 16 after each
      /// committed batch.
      /// </summary>
      private long AV48MgvNroSequenciaAnt ;
      private long A97MgvNroSequ ;
      private string AV10RudCod ;
      /// <summary>
      /// AV8JaRodou holds "N" when the current step has not been marked run, otherwise the stored
      /// flag. It is set by S111 and tested after every call.
      /// </summary>
      private string AV8JaRodou ;
      private string scmdbuf ;
      private string A765ParTipForm ;
      /// <summary>
      /// AV29ParTipFormatoCatalogacao is read once in step 12.01A. It chooses between the "M" and
      /// "A" catalog writes, and its "" default skips both.
      /// </summary>
      private string AV29ParTipFormatoCatalogacao ;
      private string A204DisTipEnti ;
      private string A198DicTipMate ;
      private string AV19CedValIndicadores ;
      private string AV21ScdCodEntidade ;
      private string A500DocDesL1Ti ;
      private string A1TidCod ;
      private string Gx_msg ;
      private string AV16PossuiCampo ;
      private string A417CedVal1Ind ;
      private string A418CedVal2Ind ;
      private string Gx_emsg ;
      private string AV22ScdTipEntidade ;
      private string AV46TipFuncao ;
      private string A945TidIndModo ;
      private string A506DocInd1 ;
      private string A530DoeIndNovo ;
      /// <summary>
      /// AV44PodeSair drives every batch loop. It stays "N" while the last pass read nine rows and
      /// becomes "S" once a pass reads fewer.
      /// </summary>
      private string AV44PodeSair ;
      private string A656GvlCampo1L ;
      private string A100MgvIndDevo ;
      /// <summary>
      /// AV37CfgValConteudo is the accumulator for the PATH and URL configuration parts, and the
      /// raw credential text that S131 parses.
      /// </summary>
      private string AV37CfgValConteudo ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string A423CfgIndLibU ;
      private string A422CfgDesSign ;
      private string A424CfgTipCamp ;
      private string AV39TxtAux12 ;
      private string A485DitNroEdic ;
      private string AV41PassWord ;
      private string AV40UserName ;
      private string AV42IndAutent ;
      private string A771ParValSenh ;
      private string A717ParCodUsua ;
      private string A736ParIndAute ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A107RudCod ;
      private string A871RudIndExec ;
      private string AV43TipCampo ;
      private string AV28Caracter ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private DateTime A704MgvDatDevo ;
      private bool returnInSub ;
      private bool n418CedVal2Ind ;
      private string AV20ValConteud ;
      private string A544DvoDesVolu ;
      private string A454DarTxtArti ;
      private string A453CvdValCont ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// pr_default is the single provider for all cursors, created in initialize and committed
      /// through CommitDataStores.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00MJ arrays are one-element buffers. After execute or readNext, element 0 holds the
      /// current row's column value, which the loops copy into the matching A fields.
      /// </summary>
      private short[] P00MJ2_A3ParCod ;
      private string[] P00MJ2_A765ParTipForm ;
      private string[] P00MJ3_A204DisTipEnti ;
      private string[] P00MJ3_A198DicTipMate ;
      private short[] P00MJ3_A199DicNroSequ ;
      private short[] P00MJ3_A202DisNroSequ ;
      private int[] P00MJ5_A5DocNro ;
      private string[] P00MJ5_A500DocDesL1Ti ;
      private string[] P00MJ5_A1TidCod ;
      private int[] P00MJ6_A5DocNro ;
      private short[] P00MJ6_A244CedNroRepC ;
      private short[] P00MJ6_A243CedNroSeqC ;
      private short[] P00MJ6_A242CedNroArti ;
      private int[] P00MJ6_A241CedNroItem ;
      private string[] P00MJ6_A417CedVal1Ind ;
      private string[] P00MJ8_A1TidCod ;
      private string[] P00MJ8_A945TidIndModo ;
      private string[] P00MJ9_A1TidCod ;
      private int[] P00MJ9_A5DocNro ;
      private string[] P00MJ9_A506DocInd1 ;
      private int[] P00MJ10_A5DocNro ;
      private short[] P00MJ10_A17DoeNroSequ ;
      private short[] P00MJ10_A16UndCod ;
      private string[] P00MJ10_A530DoeIndNovo ;
      private string[] P00MJ11_A544DvoDesVolu ;
      private int[] P00MJ11_A5DocNro ;
      private short[] P00MJ11_A16UndCod ;
      private short[] P00MJ11_A17DoeNroSequ ;
      private int[] P00MJ11_A22DvoNroVolu ;
      private short[] P00MJ11_A23DvoNroTomo ;
      private int[] P00MJ16_A96GvlNro ;
      private string[] P00MJ16_A656GvlCampo1L ;
      private short[] P00MJ16_A659GvlQtdMini ;
      private long[] P00MJ18_A97MgvNroSequ ;
      private DateTime[] P00MJ18_A704MgvDatDevo ;
      private string[] P00MJ18_A100MgvIndDevo ;
      private string[] P00MJ21_A158CfgCod ;
      private string[] P00MJ21_A425CfgValCont ;
      private string[] P00MJ24_A158CfgCod ;
      private string[] P00MJ24_A425CfgValCont ;
      private int[] P00MJ27_A5DocNro ;
      private string[] P00MJ27_A506DocInd1 ;
      private string[] P00MJ27_A1TidCod ;
      private int[] P00MJ28_A5DocNro ;
      private string[] P00MJ28_A485DitNroEdic ;
      private int[] P00MJ28_A22DvoNroVolu ;
      private string[] P00MJ32_A158CfgCod ;
      private string[] P00MJ32_A423CfgIndLibU ;
      private string[] P00MJ32_A425CfgValCont ;
      private string[] P00MJ36_A107RudCod ;
      private string[] P00MJ36_A871RudIndExec ;
      private short[] P00MJ41_A247ScdNroRepS ;
      private short[] P00MJ41_A246ScdNroSeqS ;
      private short[] P00MJ41_A245ScdNroAgru ;
      private short[] P00MJ41_A244CedNroRepC ;
      private short[] P00MJ41_A243CedNroSeqC ;
      private short[] P00MJ41_A242CedNroArti ;
      private int[] P00MJ41_A241CedNroItem ;
      private int[] P00MJ41_A5DocNro ;
      private string[] P00MJ41_A248ScdTipEnti ;
      private string[] P00MJ41_A249ScdCodEnti ;
   }

}
