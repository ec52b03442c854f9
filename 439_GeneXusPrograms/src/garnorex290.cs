/*
 * Moves the rows of the document sequence keyed by AV21DocNro, AV13UndCod and AV9DoeNroS to the
 * one keyed by AV33DocNro, AV14UndCod and AV34DoeNro. Each row is inserted under the target keys,
 * and the source row is then passed to a second cursor, which removes item rows. execute copies
 * its ref arguments into fields, initialize builds pr_default and the row buffers, and
 * executePrivate runs the stages in order, ending in cleanup, which commits. Items are checked
 * through garnorex341, moved in committed passes of up to nine, and logged in AV27VetNro until a
 * cap of 4999 stops the run. S11183 also copies each item's linked rows when the document number
 * changes. When source and target keys are equal, only AV22LocCod is written to the sequence row.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using DateTimeUtil = GeneXus.Utils.DateTimeUtil;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state is kept in instance fields. AV fields hold arguments and locals, A fields
   /// hold the row being processed, and W fields keep source values while the A fields point at the
   /// target. The n fields carry the null flag passed with each nullable column. executePrivate and
   /// S11183 read and write the same A, W and AV fields, so an instance can serve only one call at
   /// a time.
   /// </summary>
   public class garnorex290 : GXProcedure {
      /// <summary>
      /// Creates its own GxContext, loads its data stores and marks the instance as main, so
      /// cleanup also closes the connections when the run ends. executeSubmit uses this constructor
      /// for the instance it queues.
      /// </summary>
      public garnorex290( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside the caller's context. The Default data store and every commit this procedure
      /// issues go through that shared context. Because IsMain is false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public garnorex290( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing. The work of ending a run is done by cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the procedure on the calling thread. Every argument is ref and is written back
      /// afterwards, including after the early exits, because those exits only return from
      /// executePrivate and control still comes back here. On input, AV28QtdTom gives how many
      /// slots of AV27VetNro are already used. AV29IndEst passes through unchanged unless the cap
      /// is hit. On output, AV49MsgErr is non-empty only when the conflict check stopped the run.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCodDe ,
                           ref short aP2_DoeNroSequencia ,
                           ref short aP3_UndCodPara ,
                           ref short aP4_LocCodPara ,
                           ref int aP5_DocNroDestino ,
                           ref short aP6_DoeNroSequenciaDestino ,
                           ref int[] aP7_VetNroTombo ,
                           ref int aP8_QtdTombos ,
                           ref string aP9_IndEstouroTombos ,
                           ref string aP10_MsgErro )
      {
         this.AV21DocNro = aP0_DocNro;
         this.AV13UndCod = aP1_UndCodDe;
         this.AV9DoeNroS = aP2_DoeNroSequencia;
         this.AV14UndCod = aP3_UndCodPara;
         this.AV22LocCod = aP4_LocCodPara;
         this.AV33DocNro = aP5_DocNroDestino;
         this.AV34DoeNro = aP6_DoeNroSequenciaDestino;
         this.AV27VetNro = aP7_VetNroTombo;
         this.AV28QtdTom = aP8_QtdTombos;
         this.AV29IndEst = aP9_IndEstouroTombos;
         this.AV49MsgErr = aP10_MsgErro;
         // initialize must run after the fields are set from the arguments and before
         // executePrivate. It creates pr_default and the buffers the cursors fill, and it resets
         // the working fields. It does not touch the argument fields assigned just above.
         initialize();
         executePrivate();
         // The caller sees AV27VetNro filled and AV28QtdTom raised by one for each item the loop
         // counted. Example: with 3 on input and two items counted, the result is 5, with indexes
         // 3 and 4 set.
         aP0_DocNro=this.AV21DocNro;
         aP1_UndCodDe=this.AV13UndCod;
         aP2_DoeNroSequencia=this.AV9DoeNroS;
         aP3_UndCodPara=this.AV14UndCod;
         aP4_LocCodPara=this.AV22LocCod;
         aP5_DocNroDestino=this.AV33DocNro;
         aP6_DoeNroSequenciaDestino=this.AV34DoeNro;
         aP7_VetNroTombo=this.AV27VetNro;
         aP8_QtdTombos=this.AV28QtdTom;
         aP9_IndEstouroTombos=this.AV29IndEst;
         aP10_MsgErro=this.AV49MsgErr;
      }

      /// <summary>
      /// Starts the same procedure on a thread-pool thread and returns without waiting for it. The
      /// queued run uses a new instance that has its own context, created by the parameterless
      /// constructor.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref short aP1_UndCodDe ,
                                 ref short aP2_DoeNroSequencia ,
                                 ref short aP3_UndCodPara ,
                                 ref short aP4_LocCodPara ,
                                 ref int aP5_DocNroDestino ,
                                 ref short aP6_DoeNroSequenciaDestino ,
                                 ref int[] aP7_VetNroTombo ,
                                 ref int aP8_QtdTombos ,
                                 ref string aP9_IndEstouroTombos ,
                                 ref string aP10_MsgErro )
      {
         garnorex290 objpabp290;
         // The new instance is the one that does the work, so every input must be copied into its
         // fields before it is queued.
         objpabp290 = new garnorex290();
         objpabp290.AV21DocNro = aP0_DocNro;
         objpabp290.AV13UndCod = aP1_UndCodDe;
         objpabp290.AV9DoeNroS = aP2_DoeNroSequencia;
         objpabp290.AV14UndCod = aP3_UndCodPara;
         objpabp290.AV22LocCod = aP4_LocCodPara;
         objpabp290.AV33DocNro = aP5_DocNroDestino;
         objpabp290.AV34DoeNro = aP6_DoeNroSequenciaDestino;
         // The array reference is shared, not copied. The queued run therefore writes moved item
         // numbers into the array object the caller passed in, possibly after this method has
         // returned.
         objpabp290.AV27VetNro = aP7_VetNroTombo;
         objpabp290.AV28QtdTom = aP8_QtdTombos;
         objpabp290.AV29IndEst = aP9_IndEstouroTombos;
         objpabp290.AV49MsgErr = aP10_MsgErro;
         // initialize runs here, before queuing, so the pool thread starts directly in
         // executePrivate through the catch wrapper, with pr_default and the buffers already
         // built.
         objpabp290.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp290.executePrivateCatch ));
         aP0_DocNro=this.AV21DocNro;
         aP1_UndCodDe=this.AV13UndCod;
         aP2_DoeNroSequencia=this.AV9DoeNroS;
         aP3_UndCodPara=this.AV14UndCod;
         aP4_LocCodPara=this.AV22LocCod;
         aP5_DocNroDestino=this.AV33DocNro;
         aP6_DoeNroSequenciaDestino=this.AV34DoeNro;
         aP7_VetNroTombo=this.AV27VetNro;
         aP8_QtdTombos=this.AV28QtdTom;
         aP9_IndEstouroTombos=this.AV29IndEst;
         aP10_MsgErro=this.AV49MsgErr;
      }

      /// <summary>
      /// This is the entry point for the queued run. The exception is written to the event log
      /// and not rethrown, since an exception left unhandled on a pool thread would end the
      /// whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Multiacervo", e);
         }
      }

      /// <summary>
      /// Runs the stages in a fixed order: the batched item loop over cursor 0, the single sequence
      /// row over cursor 3, the unbatched copies over cursors 8 and 11, then the batched copies
      /// over cursors 14 and 17. Only the item stage has early exits. Each exit ends the run
      /// through cleanup before any later table is touched.
      /// </summary>
      private void executePrivate( )
      {
         // The message is cleared first, so any text the caller passed in is dropped. A non-empty
         // result can only come from the conflict check in the item loop.
         AV49MsgErr = "";
         // When all three keys are equal, the loop flag starts as S and the item loop never runs.
         // A mismatch in any one key starts the loop. Example: the same document and unit, moving
         // from sequence 2 to 3.
         if ( (AV21DocNro==AV33DocNro) && (AV13UndCod==AV14UndCod) && (AV9DoeNroS==AV34DoeNro) )
         {
            AV30PodeSa = "S";
         }
         else
         {
            AV30PodeSa = "N";
         }
         // Each pass opens cursor 0 again, moves at most nine rows, commits and closes. Moved rows
         // are no longer at the source, so the reopened cursor returns only what is left. Example
         // with 20 rows: the passes handle 9, 9 and 2; after the third pass AV31i is 3, so the
         // flag becomes S. With exactly 9 rows, a second pass finds nothing, AV31i stays 1 and the
         // loop ends.
         while ( StringUtil.RTrim( AV30PodeSa) == "N" )
         {
            // AV31i counts rows in this pass starting from 1, so after n rows it holds n+1.
            // Reaching 10 means a full batch of nine.
            AV31i = 1;
            /* Using cursor P00752 */
            pr_default.execute(0, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
            // Status 101 on cursor 0 ends the row loop once no row is left. readNext at the bottom
            // of the body moves to the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The provider fills element 0 of each P00752 buffer with the current row, and
               // these lines copy the row into the A fields. The n fields keep each nullable
               // column's null flag, so the insert below reproduces the nulls as read.
               A341DvoNro = P00752_A341DvoNro[0];
               n341DvoNro = P00752_n341DvoNro[0];
               A110DoeNro = P00752_A110DoeNro[0];
               A109UndCod = P00752_A109UndCod[0];
               A68DocNro = P00752_A68DocNro[0];
               A934DvoDat = P00752_A934DvoDat[0];
               n934DvoDat = P00752_n934DvoDat[0];
               A692DvoInd = P00752_A692DvoInd[0];
               A145CaeCod = P00752_A145CaeCod[0];
               n145CaeCod = P00752_n145CaeCod[0];
               A352DvoCam = P00752_A352DvoCam[0];
               n352DvoCam = P00752_n352DvoCam[0];
               A351DvoInd = P00752_A351DvoInd[0];
               n351DvoInd = P00752_n351DvoInd[0];
               A350DvoInd = P00752_A350DvoInd[0];
               n350DvoInd = P00752_n350DvoInd[0];
               A349DvoAno = P00752_A349DvoAno[0];
               n349DvoAno = P00752_n349DvoAno[0];
               A348DvoNro = P00752_A348DvoNro[0];
               n348DvoNro = P00752_n348DvoNro[0];
               A347DvoDat = P00752_A347DvoDat[0];
               n347DvoDat = P00752_n347DvoDat[0];
               A346DvoTip = P00752_A346DvoTip[0];
               n346DvoTip = P00752_n346DvoTip[0];
               A193DvoQtd = P00752_A193DvoQtd[0];
               n193DvoQtd = P00752_n193DvoQtd[0];
               A345DvoDes = P00752_A345DvoDes[0];
               n345DvoDes = P00752_n345DvoDes[0];
               A344DvoDat = P00752_A344DvoDat[0];
               n344DvoDat = P00752_n344DvoDat[0];
               A343DvoDes = P00752_A343DvoDes[0];
               n343DvoDes = P00752_n343DvoDes[0];
               A182DvoNro = P00752_A182DvoNro[0];
               A111DvoNro = P00752_A111DvoNro[0];
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               // AV44DvoNro keeps the item number for S11183, which looks up linked rows by it.
               // AV16DvoNro keeps A341DvoNro for the target copy and for the entry added to
               // AV27VetNro.
               AV44DvoNro = A111DvoNro;
               AV16DvoNro = A341DvoNro;
               // garnorex341 is called before any write for this row, with the target keys and the
               // item's two numbers. Only its first output, AV50IndJaE, is used here. A value of S
               // stops the run before this item is inserted.
               new garnorex341(context ).execute( ref  AV33DocNro, ref  AV14UndCod, ref  AV34DoeNro, ref  A111DvoNro, ref  A182DvoNro, out  AV50IndJaE, out  AV51DvoNro) ;
               if ( StringUtil.RTrim( AV50IndJaE) == "S" )
               {
                  // The message shows the item number, the target sequence and the target
                  // document, formatted with widths 6, 4 and 6 and no decimals, then trimmed.
                  // Example: item 1520 in sequence 3 of document 870 appears as 1520, 3 and 870.
                  AV49MsgErr = "Erro: item " + StringUtil.Trim( StringUtil.Str( (decimal)(A111DvoNro), 6, 0)) + ", ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV34DoeNro), 4, 0)) + ", documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33DocNro), 6, 0)) + " já existe no destino";
                  // This exit still goes through cleanup, which commits. Items moved in earlier
                  // passes, and earlier in this pass, stay moved, and the message names only the
                  // first conflicting item.
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W341DvoNro = A341DvoNro ;
               n341DvoNro = false ;
               // The A key fields point at the target keys only for the insert through cursor 1,
               // which receives every column of the row with its null flag. A111DvoNro and
               // A182DvoNro are passed unchanged, so the item keeps its numbering at the target.
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A341DvoNro = AV16DvoNro;
               n341DvoNro = false ;
               /* Using cursor P00753 */
               pr_default.execute(1, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, n341DvoNro, A341DvoNro, n343DvoDes, A343DvoDes, n344DvoDat, A344DvoDat, n345DvoDes, A345DvoDes, n193DvoQtd, A193DvoQtd, n346DvoTip, A346DvoTip, n347DvoDat, A347DvoDat, n348DvoNro, A348DvoNro, n349DvoAno, A349DvoAno, n350DvoInd, A350DvoInd, n351DvoInd, A351DvoInd, n352DvoCam, A352DvoCam, n145CaeCod, A145CaeCod, A692DvoInd, n934DvoDat, A934DvoDat});
               pr_default.close(1);
               // Status 1 after the insert sets Gx_err to 1 and loads the noupdate resource
               // message into Gx_emsg; otherwise both are cleared. Processing of the row continues
               // either way. Only the overflow branch reads Gx_err.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The source keys are restored from the W copies because cursor 2, further down,
               // uses the A keys to act on the source row.
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A341DvoNro = W341DvoNro ;
               n341DvoNro = false ;
               // AV27VetNro holds at most 4999 item numbers, filled from index 0, with AV28QtdTom
               // as the count. Example: with AV28QtdTom at 4998, the item goes to index 4998 and
               // the count becomes 4999. The next item fails the test and takes the overflow
               // branch. A caller that passes 4999 gets the overflow on the first item.
               if ( AV28QtdTom < 4999 )
               {
                  AV28QtdTom = (int)(AV28QtdTom+1);
                  AV27VetNro[AV28QtdTom-1] = AV16DvoNro;
               }
               else
               {
                  // When the cap is reached, the overflow flag is set to "S" and the procedure
                  // returns. The target copy of the current row is removed first, so the row stays
                  // only at the source, and its linked-record adjustment and the remaining stages
                  // are skipped. Cleanup then commits.
                  AV29IndEst = "S";
                  // Gx_err is 0 only when this row's insert through cursor 1 succeeded. The target
                  // row is therefore removed only when this run created it.
                  if ( context.Gx_err == 0 )
                  {
                     pr_default.execute(2, new Object[] {AV33DocNro, AV14UndCod, AV34DoeNro, A111DvoNro, A182DvoNro});
                     pr_default.close(2);
                  }
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // Linked records are moved only when the document number changes. A move between
               // units or sequences of the same document leaves them as they are, since S11183
               // looks them up by document and item number only.
               if ( AV33DocNro != AV21DocNro )
               {
                  /* Execute user subroutine: 'AJUSTARVINCULO' */
                  S11183 ();
                  // returnInSub is false after initialize. If it is true after the subroutine, the
                  // run ends through cleanup, like the other exits.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
               /* Using cursor P00754 */
               pr_default.execute(2, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro});
               // Cursor 2 runs with the restored source keys and removes the item from the source;
               // the overflow branch runs the same cursor with the target keys. Any change to
               // S11183 must leave A68DocNro and A111DvoNro holding this item's source values,
               // because they are passed to cursor 2 after it returns.
               pr_default.close(2);
               // The ninth row of a pass raises AV31i to 10 and breaks before readNext, which ends
               // the pass.
               AV31i = (short)(AV31i+1);
               if ( AV31i > 9 )
               {
                  if (true) break;
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               pr_default.readNext(0);
            }
            // Closing and committing after each pass means a failure in a later pass leaves the
            // earlier passes committed.
            pr_default.close(0);
            context.CommitDataStores("GarnoRex290");
            // AV31i at 9 or below means the cursor ran out before a full batch, so no rows remain
            // and the loop ends. A value of 10 means a full batch and another pass.
            if ( (AV31i <= 9) )
            {
               AV30PodeSa = "S";
            }
         }
         // Commits once more before the sequence-row stage. The item loop has already committed
         // its last pass.
         context.CommitDataStores("GarnoRex290");
         /* Using cursor P00755 */
         pr_default.execute(3, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
         // Cursor 3 reads the sequence row for the source keys. The body ends with a break, so at
         // most the first row returned is handled. Nothing happens when no row is found.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A330DoeDes = P00755_A330DoeDes[0];
            n330DoeDes = P00755_n330DoeDes[0];
            A306LocCod = P00755_A306LocCod[0];
            n306LocCod = P00755_n306LocCod[0];
            A110DoeNro = P00755_A110DoeNro[0];
            A109UndCod = P00755_A109UndCod[0];
            A68DocNro = P00755_A68DocNro[0];
            A339DoeNro = P00755_A339DoeNro[0];
            n339DoeNro = P00755_n339DoeNro[0];
            A338DoeCod = P00755_A338DoeCod[0];
            n338DoeCod = P00755_n338DoeCod[0];
            A337DoeCam = P00755_A337DoeCam[0];
            n337DoeCam = P00755_n337DoeCam[0];
            A336DoeInd = P00755_A336DoeInd[0];
            n336DoeInd = P00755_n336DoeInd[0];
            A335DoeQtd = P00755_A335DoeQtd[0];
            n335DoeQtd = P00755_n335DoeQtd[0];
            A334DoeCod = P00755_A334DoeCod[0];
            n334DoeCod = P00755_n334DoeCod[0];
            A333DoeCod = P00755_A333DoeCod[0];
            n333DoeCod = P00755_n333DoeCod[0];
            A332DoeDat = P00755_A332DoeDat[0];
            n332DoeDat = P00755_n332DoeDat[0];
            A191DoeDat = P00755_A191DoeDat[0];
            n191DoeDat = P00755_n191DoeDat[0];
            A220ForCod = P00755_A220ForCod[0];
            n220ForCod = P00755_n220ForCod[0];
            A331DoeDes = P00755_A331DoeDes[0];
            n331DoeDes = P00755_n331DoeDes[0];
            A329DoeVal = P00755_A329DoeVal[0];
            n329DoeVal = P00755_n329DoeVal[0];
            A328DoeDes = P00755_A328DoeDes[0];
            n328DoeDes = P00755_n328DoeDes[0];
            A327DoeDat = P00755_A327DoeDat[0];
            n327DoeDat = P00755_n327DoeDat[0];
            A72TpaCod = P00755_A72TpaCod[0];
            n72TpaCod = P00755_n72TpaCod[0];
            A326DoeDat = P00755_A326DoeDat[0];
            n326DoeDat = P00755_n326DoeDat[0];
            W68DocNro = A68DocNro ;
            W109UndCod = A109UndCod ;
            W110DoeNro = A110DoeNro ;
            // AV15DoeDes keeps the column value so it can be written to the target copy after the
            // A field has been saved and reassigned.
            AV15DoeDes = A330DoeDes;
            // With equal keys, the row stays where it is and only A306LocCod is set to AV22LocCod,
            // which cursor 7 then writes to that row.
            if ( (AV21DocNro==AV33DocNro) && (AV13UndCod==AV14UndCod) && (AV9DoeNroS==AV34DoeNro) )
            {
               A306LocCod = AV22LocCod;
               n306LocCod = false ;
            }
            else
            {
               // For a real move, the source keys, A330DoeDes and A306LocCod are saved in W
               // fields. The A fields then take the target keys, the kept A330DoeDes and the new
               // location AV22LocCod for the insert through cursor 4. Every other column is copied
               // as read.
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W330DoeDes = A330DoeDes ;
               n330DoeDes = false ;
               W306LocCod = A306LocCod ;
               n306LocCod = false ;
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A330DoeDes = AV15DoeDes;
               n330DoeDes = false ;
               A306LocCod = AV22LocCod;
               n306LocCod = false ;
               /* Using cursor P00756 */
               pr_default.execute(4, new Object[] {A68DocNro, A109UndCod, A110DoeNro, n326DoeDat, A326DoeDat, n72TpaCod, A72TpaCod, n306LocCod, A306LocCod, n327DoeDat, A327DoeDat, n328DoeDes, A328DoeDes, n329DoeVal, A329DoeVal, n330DoeDes, A330DoeDes, n331DoeDes, A331DoeDes, n220ForCod, A220ForCod, n191DoeDat, A191DoeDat, n332DoeDat, A332DoeDat, n333DoeCod, A333DoeCod, n334DoeCod, A334DoeCod, n335DoeQtd, A335DoeQtd, n336DoeInd, A336DoeInd, n337DoeCam, A337DoeCam, n338DoeCod, A338DoeCod, n339DoeNro, A339DoeNro});
               pr_default.close(4);
               // Status handling follows the item insert. Status 1 only records Gx_err and the
               // noupdate message, and the stage continues.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restoring the source keys and the row's own location makes the following calls
               // work with the source values again.
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A330DoeDes = W330DoeDes ;
               n330DoeDes = false ;
               A306LocCod = W306LocCod ;
               n306LocCod = false ;
               // pimp030 is called once with the source keys, giving AV47VncCod, and once with the
               // target keys, giving AV48VncCod. S11183 also writes these two fields through
               // pimp031, so the values used here come only from these two calls.
               new pimp030(context ).execute( ref  A68DocNro, ref  A109UndCod, ref  A110DoeNro, ref  AV47VncCod) ;
               new pimp030(context ).execute( ref  AV33DocNro, ref  AV14UndCod, ref  AV34DoeNro, ref  AV48VncCod) ;
               /* Using cursor P00757 */
               pr_default.execute(5, new Object[] {n628VncCod, AV48VncCod, AV47VncCod});
               // Cursor 5 takes the null flag of the link column, then the target code AV48VncCod,
               // then the source code AV47VncCod. Cursor 35 in S11183 uses the same parameter
               // order for the item-level codes.
               pr_default.close(5);
               /* Using cursor P00758 */
               pr_default.execute(6, new Object[] {A68DocNro, A109UndCod, A110DoeNro});
               // Cursor 6 runs on the source keys, after both the target copy and the code update
               // have been issued.
               pr_default.close(6);
            }
            /* Using cursor P00759 */
            pr_default.execute(7, new Object[] {n306LocCod, A306LocCod, A68DocNro, A109UndCod, A110DoeNro});
            // Cursor 7 receives the location with its null flag, then the current A keys. In the
            // equal-keys case these are AV22LocCod and the source row's keys.
            pr_default.close(7);
            A68DocNro = W68DocNro ;
            A109UndCod = W109UndCod ;
            A110DoeNro = W110DoeNro ;
            // The break limits this loop to one row. The keys are restored first, so the A fields
            // hold the source values afterwards.
            if (true) break;
         }
         pr_default.close(3);
         // The sequence-row stage is committed on its own, so it stays committed even if a later
         // stage fails.
         context.CommitDataStores("GarnoRex290");
         // The next two copies have no batching and no loop flag of their own. This test is what
         // keeps them from running when the keys are equal.
         if ( (AV21DocNro != AV33DocNro) || (AV13UndCod != AV14UndCod) || (AV9DoeNroS != AV34DoeNro) )
         {
            /* Using cursor P007510 */
            pr_default.execute(8, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
            // Every row of cursor 8 for the source keys is copied under the target keys through
            // cursor 9, keeping A421CctCod, A418CcePct and A420CceCam. Each row is then handled at
            // the source through cursor 10. All of this runs in one pass, with a single commit
            // after the loop.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A418CcePct = P007510_A418CcePct[0];
               n418CcePct = P007510_n418CcePct[0];
               A110DoeNro = P007510_A110DoeNro[0];
               A109UndCod = P007510_A109UndCod[0];
               A68DocNro = P007510_A68DocNro[0];
               A420CceCam = P007510_A420CceCam[0];
               n420CceCam = P007510_n420CceCam[0];
               A421CctCod = P007510_A421CctCod[0];
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               AV37CcePct = A418CcePct;
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W418CcePct = A418CcePct ;
               n418CcePct = false ;
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A418CcePct = AV37CcePct;
               n418CcePct = false ;
               /* Using cursor P007511 */
               pr_default.execute(9, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A421CctCod, n418CcePct, A418CcePct, n420CceCam, A420CceCam});
               // A failed insert only sets Gx_err and Gx_emsg; the source row is still passed to
               // cursor 10.
               pr_default.close(9);
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A418CcePct = W418CcePct ;
               n418CcePct = false ;
               /* Using cursor P007512 */
               pr_default.execute(10, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A421CctCod});
               // Cursor 10 finds the source row by the restored source keys plus A421CctCod.
               pr_default.close(10);
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               pr_default.readNext(8);
            }
            pr_default.close(8);
            // Commits all cursor 8 rows together before the cursor 11 rows are read.
            context.CommitDataStores("GarnoRex290");
            /* Using cursor P007513 */
            pr_default.execute(11, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
            // Cursor 11 follows the pattern of cursor 8. Each row is copied through cursor 12,
            // keeping A402CurCod, A403DcpNro and A411DceTip. It is then handled through cursor 13,
            // keyed by the source keys, A402CurCod and A403DcpNro. One commit follows the loop.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A411DceTip = P007513_A411DceTip[0];
               n411DceTip = P007513_n411DceTip[0];
               A110DoeNro = P007513_A110DoeNro[0];
               A109UndCod = P007513_A109UndCod[0];
               A68DocNro = P007513_A68DocNro[0];
               A403DcpNro = P007513_A403DcpNro[0];
               A402CurCod = P007513_A402CurCod[0];
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               AV35DceTip = A411DceTip;
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W411DceTip = A411DceTip ;
               n411DceTip = false ;
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A411DceTip = AV35DceTip;
               n411DceTip = false ;
               /* Using cursor P007514 */
               pr_default.execute(12, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A402CurCod, A403DcpNro, n411DceTip, A411DceTip});
               pr_default.close(12);
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A411DceTip = W411DceTip ;
               n411DceTip = false ;
               /* Using cursor P007515 */
               pr_default.execute(13, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A402CurCod, A403DcpNro});
               pr_default.close(13);
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               pr_default.readNext(11);
            }
            pr_default.close(11);
            context.CommitDataStores("GarnoRex290");
         }
         // The flag is reset because the first batched loop may have left it as "S". Like the item
         // loop, this loop is skipped when source and target are the same.
         AV30PodeSa = ((AV21DocNro==AV33DocNro) && (AV13UndCod==AV14UndCod) && (AV9DoeNroS==AV34DoeNro)) ? "S" : "N";
         // Cursor 14 rows move in passes of up to nine, as in the item loop. Each row is copied
         // through cursor 15, keeping A111DvoNro, A182DvoNro, A366VpcNro and A130PchNro, then
         // handled at the source through cursor 16. Each pass ends with a commit before the cursor
         // is reopened.
         while ( StringUtil.RTrim( AV30PodeSa) == "N" )
         {
            AV31i = 1;
            /* Using cursor P007516 */
            pr_default.execute(14, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A366VpcNro = P007516_A366VpcNro[0];
               A110DoeNro = P007516_A110DoeNro[0];
               A109UndCod = P007516_A109UndCod[0];
               A68DocNro = P007516_A68DocNro[0];
               A130PchNro = P007516_A130PchNro[0];
               n130PchNro = P007516_n130PchNro[0];
               A182DvoNro = P007516_A182DvoNro[0];
               A111DvoNro = P007516_A111DvoNro[0];
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               AV23VpcNro = A366VpcNro;
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W366VpcNro = A366VpcNro ;
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A366VpcNro = AV23VpcNro;
               /* Using cursor P007517 */
               pr_default.execute(15, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, A366VpcNro, n130PchNro, A130PchNro});
               pr_default.close(15);
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A366VpcNro = W366VpcNro ;
               /* Using cursor P007518 */
               pr_default.execute(16, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, A366VpcNro});
               // Cursor 16 receives the restored source keys with A111DvoNro, A182DvoNro and
               // A366VpcNro, which together identify the source row.
               pr_default.close(16);
               AV31i = (short)(AV31i+1);
               if ( AV31i > 9 )
               {
                  if (true) break;
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               pr_default.readNext(14);
            }
            pr_default.close(14);
            context.CommitDataStores("GarnoRex290");
            // As in the item loop, AV31i at 9 or below means the last pass found fewer than nine
            // rows, and the stage is done.
            if ( (AV31i <= 9) )
            {
               AV30PodeSa = "S";
            }
         }
         // The flag is recomputed for the last stage because the stage before it leaves the flag
         // as S whenever it ran.
         AV30PodeSa = ((AV21DocNro==AV33DocNro) && (AV13UndCod==AV14UndCod) && (AV9DoeNroS==AV34DoeNro)) ? "S" : "N";
         // Cursor 17 rows move in passes of up to nine through cursors 18 and 19, keeping
         // A111DvoNro, A182DvoNro, A373FavNro and the three Fav columns. Here the commits are made
         // inside the row loop rather than after each pass.
         while ( StringUtil.RTrim( AV30PodeSa) == "N" )
         {
            AV31i = 1;
            /* Using cursor P007519 */
            pr_default.execute(17, new Object[] {AV21DocNro, AV13UndCod, AV9DoeNroS});
            while ( (pr_default.getStatus(17) != 101) )
            {
               // GXT7513 is cleared at the start of each row and set to 1 once cursor 19 has run.
               // The commit further down is made only when it is 1.
               GXT7513 = 0;
               A371FavTip = P007519_A371FavTip[0];
               n371FavTip = P007519_n371FavTip[0];
               A110DoeNro = P007519_A110DoeNro[0];
               A109UndCod = P007519_A109UndCod[0];
               A68DocNro = P007519_A68DocNro[0];
               A372FavCam = P007519_A372FavCam[0];
               n372FavCam = P007519_n372FavCam[0];
               A370FavNom = P007519_A370FavNom[0];
               n370FavNom = P007519_n370FavNom[0];
               A373FavNro = P007519_A373FavNro[0];
               A182DvoNro = P007519_A182DvoNro[0];
               A111DvoNro = P007519_A111DvoNro[0];
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               AV25FavTip = A371FavTip;
               W68DocNro = A68DocNro ;
               W109UndCod = A109UndCod ;
               W110DoeNro = A110DoeNro ;
               W371FavTip = A371FavTip ;
               n371FavTip = false ;
               A68DocNro = AV33DocNro;
               A109UndCod = AV14UndCod;
               A110DoeNro = AV34DoeNro;
               A371FavTip = AV25FavTip;
               n371FavTip = false ;
               /* Using cursor P007520 */
               pr_default.execute(18, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, A373FavNro, n370FavNom, A370FavNom, n371FavTip, A371FavTip, n372FavCam, A372FavCam});
               pr_default.close(18);
               if ( (pr_default.getStatus(18) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               A371FavTip = W371FavTip ;
               n371FavTip = false ;
               /* Using cursor P007521 */
               pr_default.execute(19, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, A373FavNro});
               pr_default.close(19);
               GXT7513 = 1;
               AV31i = (short)(AV31i+1);
               if ( AV31i > 9 )
               {
                  if (true) break;
               }
               A68DocNro = W68DocNro ;
               A109UndCod = W109UndCod ;
               A110DoeNro = W110DoeNro ;
               // Commits after each completed row. The ninth row of a pass breaks out before this
               // point, and the pass closes without a commit. That row's changes are committed by
               // the next row's commit or, at the end, by cleanup.
               if ( GXT7513 == 1 )
               {
                  context.CommitDataStores("GarnoRex290");
               }
               pr_default.readNext(17);
            }
            pr_default.close(17);
            if ( (AV31i <= 9) )
            {
               AV30PodeSa = "S";
            }
         }
         // The normal end also goes through cleanup, which commits any work still open. This
         // includes a ninth row whose pass was followed by an empty one.
         cleanup();
      }

      /// <summary>
      /// This adjusts the records linked to one accession number when its item moves to another
      /// document. Each linked table is copied under the target document. The source rows are
      /// deleted only when garnorex337 returns "N" in AV43IndTem; any other value leaves the source
      /// rows in place as well.
      /// </summary>
      protected void S11183( )
      {
         /* 'AJUSTARVINCULO' Routine */
         new garnorex337(context ).execute( ref  AV21DocNro, ref  AV13UndCod, ref  AV9DoeNroS, ref  AV44DvoNro, ref  AV43IndTem) ;
         /* Using cursor P007522 */
         pr_default.execute(20, new Object[] {AV21DocNro, AV44DvoNro});
         // Cursor 20 selects rows by source document and item number only. Each row is copied
         // under the target document through cursor 21, with its own key columns and values, and
         // removed through cursor 22 only when AV43IndTem is N. garnorex337 fills AV43IndTem once
         // per call of this routine, and that value governs every table here.
         while ( (pr_default.getStatus(20) != 101) )
         {
            A693CedVal = P007522_A693CedVal[0];
            n693CedVal = P007522_n693CedVal[0];
            A68DocNro = P007522_A68DocNro[0];
            A695CedCam = P007522_A695CedCam[0];
            n695CedCam = P007522_n695CedCam[0];
            A694CedVal = P007522_A694CedVal[0];
            n694CedVal = P007522_n694CedVal[0];
            A700CedNro = P007522_A700CedNro[0];
            A699CedNro = P007522_A699CedNro[0];
            A113CedNro = P007522_A113CedNro[0];
            A112CedNro = P007522_A112CedNro[0];
            W68DocNro = A68DocNro ;
            AV38CedVal = A693CedVal;
            W68DocNro = A68DocNro ;
            W693CedVal = A693CedVal ;
            n693CedVal = false ;
            A68DocNro = AV33DocNro;
            A693CedVal = AV38CedVal;
            n693CedVal = false ;
            /* Using cursor P007523 */
            pr_default.execute(21, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, n693CedVal, A693CedVal, n694CedVal, A694CedVal, n695CedCam, A695CedCam});
            // A failed copy only sets Gx_err and Gx_emsg; the removal test that follows still runs
            // for the same row.
            pr_default.close(21);
            if ( (pr_default.getStatus(21) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A693CedVal = W693CedVal ;
            n693CedVal = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007524 */
               pr_default.execute(22, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro});
               pr_default.close(22);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(20);
         }
         pr_default.close(20);
         /* Using cursor P007525 */
         pr_default.execute(23, new Object[] {AV21DocNro, AV44DvoNro});
         while ( (pr_default.getStatus(23) != 101) )
         {
            A697ScdCod = P007525_A697ScdCod[0];
            n697ScdCod = P007525_n697ScdCod[0];
            A68DocNro = P007525_A68DocNro[0];
            A698ScdCam = P007525_A698ScdCam[0];
            n698ScdCam = P007525_n698ScdCam[0];
            A696ScdTip = P007525_A696ScdTip[0];
            n696ScdTip = P007525_n696ScdTip[0];
            A703ScdNro = P007525_A703ScdNro[0];
            A702ScdNro = P007525_A702ScdNro[0];
            A701ScdNro = P007525_A701ScdNro[0];
            A700CedNro = P007525_A700CedNro[0];
            A699CedNro = P007525_A699CedNro[0];
            A113CedNro = P007525_A113CedNro[0];
            A112CedNro = P007525_A112CedNro[0];
            W68DocNro = A68DocNro ;
            // When the flag is "N", the code is copied as it is. Otherwise garnorex338 maps the source
            // code to a number, which is stored as trimmed text of at most 8 digits. Example: the
            // number 42 becomes "42".
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               AV45ScdCod = A697ScdCod;
            }
            else
            {
               new garnorex338(context ).execute(  A697ScdCod, out  AV46CvdNro) ;
               AV45ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV46CvdNro), 8, 0));
            }
            W68DocNro = A68DocNro ;
            W697ScdCod = A697ScdCod ;
            n697ScdCod = false ;
            A68DocNro = AV33DocNro;
            A697ScdCod = AV45ScdCod;
            n697ScdCod = false ;
            /* Using cursor P007526 */
            pr_default.execute(24, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, A701ScdNro, A702ScdNro, A703ScdNro, n696ScdTip, A696ScdTip, n697ScdCod, A697ScdCod, n698ScdCam, A698ScdCam});
            // The converted or copied code goes to the target row through cursor 24, with the
            // other columns unchanged. Cursor 25 then uses the full source key, from A112CedNro to
            // A703ScdNro.
            pr_default.close(24);
            if ( (pr_default.getStatus(24) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A697ScdCod = W697ScdCod ;
            n697ScdCod = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007527 */
               pr_default.execute(25, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, A701ScdNro, A702ScdNro, A703ScdNro});
               pr_default.close(25);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(23);
         }
         pr_default.close(23);
         /* Using cursor P007528 */
         pr_default.execute(26, new Object[] {AV21DocNro, AV44DvoNro});
         // Only the first row of cursor 26 is handled, because the body ends with a break. Any
         // further rows with the same document and item are neither copied nor removed.
         while ( (pr_default.getStatus(26) != 101) )
         {
            A374DitCam = P007528_A374DitCam[0];
            n374DitCam = P007528_n374DitCam[0];
            A68DocNro = P007528_A68DocNro[0];
            A358DitTip = P007528_A358DitTip[0];
            n358DitTip = P007528_n358DitTip[0];
            A355DitDat = P007528_A355DitDat[0];
            n355DitDat = P007528_n355DitDat[0];
            A360DitNro = P007528_A360DitNro[0];
            n360DitNro = P007528_n360DitNro[0];
            A357DitAno = P007528_A357DitAno[0];
            n357DitAno = P007528_n357DitAno[0];
            A356DitVal = P007528_A356DitVal[0];
            n356DitVal = P007528_n356DitVal[0];
            A359DitNro = P007528_A359DitNro[0];
            n359DitNro = P007528_n359DitNro[0];
            A354DitNro = P007528_A354DitNro[0];
            n354DitNro = P007528_n354DitNro[0];
            // A111DvoNro is overwritten from this cursor and from cursors 36 and 39. The lookups
            // themselves use AV44DvoNro, the item number saved before this routine was called.
            A111DvoNro = P007528_A111DvoNro[0];
            W68DocNro = A68DocNro ;
            AV36DitCam = A374DitCam;
            W68DocNro = A68DocNro ;
            W374DitCam = A374DitCam ;
            n374DitCam = false ;
            A68DocNro = AV33DocNro;
            A374DitCam = AV36DitCam;
            n374DitCam = false ;
            /* Using cursor P007529 */
            pr_default.execute(27, new Object[] {A68DocNro, A111DvoNro, n354DitNro, A354DitNro, n359DitNro, A359DitNro, n356DitVal, A356DitVal, n357DitAno, A357DitAno, n360DitNro, A360DitNro, n355DitDat, A355DitDat, n358DitTip, A358DitTip, n374DitCam, A374DitCam});
            pr_default.close(27);
            if ( (pr_default.getStatus(27) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A374DitCam = W374DitCam ;
            n374DitCam = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007530 */
               pr_default.execute(28, new Object[] {A68DocNro, A111DvoNro});
               pr_default.close(28);
            }
            A68DocNro = W68DocNro ;
            if (true) break;
         }
         pr_default.close(26);
         // This commit falls in the middle of the routine, so the tables handled so far are
         // committed even if a later table fails. The tables after it are committed with the item
         // loop's pass, or by cleanup on an early exit.
         context.CommitDataStores("GarnoRex290");
         /* Using cursor P007531 */
         pr_default.execute(29, new Object[] {AV21DocNro, AV44DvoNro});
         // Cursor 29 rows keep A416MtdNro, A263PlrTip, A264PlrNro and A417MtdNro in the copy
         // through cursor 30. Cursor 31 uses the same five values with the source document.
         while ( (pr_default.getStatus(29) != 101) )
         {
            A417MtdNro = P007531_A417MtdNro[0];
            A68DocNro = P007531_A68DocNro[0];
            A264PlrNro = P007531_A264PlrNro[0];
            A263PlrTip = P007531_A263PlrTip[0];
            A416MtdNro = P007531_A416MtdNro[0];
            W68DocNro = A68DocNro ;
            AV40MtdNro = A417MtdNro;
            W68DocNro = A68DocNro ;
            W417MtdNro = A417MtdNro ;
            A68DocNro = AV33DocNro;
            A417MtdNro = AV40MtdNro;
            /* Using cursor P007532 */
            pr_default.execute(30, new Object[] {A68DocNro, A416MtdNro, A417MtdNro, A263PlrTip, A264PlrNro});
            pr_default.close(30);
            if ( (pr_default.getStatus(30) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A417MtdNro = W417MtdNro ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007533 */
               pr_default.execute(31, new Object[] {A68DocNro, A416MtdNro, A417MtdNro, A263PlrTip, A264PlrNro});
               pr_default.close(31);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(29);
         }
         pr_default.close(29);
         /* Using cursor P007534 */
         pr_default.execute(32, new Object[] {AV21DocNro, AV44DvoNro});
         // Cursor 32 rows are keyed by A118DviNro and A382DviNro under the document. The copy
         // through cursor 33 carries the four Dvi columns with their null flags, and cursor 34
         // uses the key with the source document.
         while ( (pr_default.getStatus(32) != 101) )
         {
            A378DviNom = P007534_A378DviNom[0];
            n378DviNom = P007534_n378DviNom[0];
            A68DocNro = P007534_A68DocNro[0];
            A381DviCam = P007534_A381DviCam[0];
            n381DviCam = P007534_n381DviCam[0];
            A380DviDes = P007534_A380DviDes[0];
            n380DviDes = P007534_n380DviDes[0];
            A379DviTip = P007534_A379DviTip[0];
            n379DviTip = P007534_n379DviTip[0];
            A382DviNro = P007534_A382DviNro[0];
            A118DviNro = P007534_A118DviNro[0];
            W68DocNro = A68DocNro ;
            AV41DviNom = A378DviNom;
            W68DocNro = A68DocNro ;
            W378DviNom = A378DviNom ;
            n378DviNom = false ;
            A68DocNro = AV33DocNro;
            A378DviNom = AV41DviNom;
            n378DviNom = false ;
            /* Using cursor P007535 */
            pr_default.execute(33, new Object[] {A68DocNro, A118DviNro, A382DviNro, n378DviNom, A378DviNom, n379DviTip, A379DviTip, n380DviDes, A380DviDes, n381DviCam, A381DviCam});
            pr_default.close(33);
            if ( (pr_default.getStatus(33) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A378DviNom = W378DviNom ;
            n378DviNom = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007536 */
               pr_default.execute(34, new Object[] {A68DocNro, A118DviNro, A382DviNro});
               pr_default.close(34);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(32);
         }
         pr_default.close(32);
         // pimp031 returns the code for the source document and item in AV47VncCod, and for the
         // target document and item in AV48VncCod. Cursor 35 receives the null flag, the target
         // code and then the source code, as cursor 5 does for the sequence row.
         new pimp031(context ).execute( ref  AV21DocNro, ref  AV44DvoNro, ref  AV47VncCod) ;
         new pimp031(context ).execute( ref  AV33DocNro, ref  AV44DvoNro, ref  AV48VncCod) ;
         /* Using cursor P007537 */
         pr_default.execute(35, new Object[] {n628VncCod, AV48VncCod, AV47VncCod});
         pr_default.close(35);
         /* Using cursor P007538 */
         pr_default.execute(36, new Object[] {AV21DocNro, AV44DvoNro});
         // Cursor 36 rows are keyed by A111DvoNro, A784DarNro, A785DenTip and A786DenNro under the
         // document. Cursor 37 carries A782DenCod to the target, and cursor 38 uses the same key
         // with the source document.
         while ( (pr_default.getStatus(36) != 101) )
         {
            A782DenCod = P007538_A782DenCod[0];
            n782DenCod = P007538_n782DenCod[0];
            A68DocNro = P007538_A68DocNro[0];
            A786DenNro = P007538_A786DenNro[0];
            A785DenTip = P007538_A785DenTip[0];
            A784DarNro = P007538_A784DarNro[0];
            A111DvoNro = P007538_A111DvoNro[0];
            W68DocNro = A68DocNro ;
            AV26DenCod = A782DenCod;
            W68DocNro = A68DocNro ;
            W782DenCod = A782DenCod ;
            n782DenCod = false ;
            A68DocNro = AV33DocNro;
            A782DenCod = AV26DenCod;
            n782DenCod = false ;
            /* Using cursor P007539 */
            pr_default.execute(37, new Object[] {A68DocNro, A111DvoNro, A784DarNro, A785DenTip, A786DenNro, n782DenCod, A782DenCod});
            pr_default.close(37);
            if ( (pr_default.getStatus(37) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A782DenCod = W782DenCod ;
            n782DenCod = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007540 */
               pr_default.execute(38, new Object[] {A68DocNro, A111DvoNro, A784DarNro, A785DenTip, A786DenNro});
               pr_default.close(38);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(36);
         }
         pr_default.close(36);
         /* Using cursor P007541 */
         pr_default.execute(39, new Object[] {AV21DocNro, AV44DvoNro});
         // Cursor 39 carries A781DarTxt, keyed by A111DvoNro and A784DarNro. There is no commit at
         // the end of the routine, so these last writes are committed with the calling pass or by
         // cleanup.
         while ( (pr_default.getStatus(39) != 101) )
         {
            A781DarTxt = P007541_A781DarTxt[0];
            n781DarTxt = P007541_n781DarTxt[0];
            A68DocNro = P007541_A68DocNro[0];
            A784DarNro = P007541_A784DarNro[0];
            A111DvoNro = P007541_A111DvoNro[0];
            W68DocNro = A68DocNro ;
            AV42DarTxt = A781DarTxt;
            W68DocNro = A68DocNro ;
            W781DarTxt = A781DarTxt ;
            n781DarTxt = false ;
            A68DocNro = AV33DocNro;
            A781DarTxt = AV42DarTxt;
            n781DarTxt = false ;
            /* Using cursor P007542 */
            pr_default.execute(40, new Object[] {A68DocNro, A111DvoNro, A784DarNro, n781DarTxt, A781DarTxt});
            pr_default.close(40);
            if ( (pr_default.getStatus(40) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A68DocNro = W68DocNro ;
            A781DarTxt = W781DarTxt ;
            n781DarTxt = false ;
            if ( StringUtil.RTrim( AV43IndTem) == "N" )
            {
               /* Using cursor P007543 */
               pr_default.execute(41, new Object[] {A68DocNro, A111DvoNro, A784DarNro});
               pr_default.close(41);
            }
            A68DocNro = W68DocNro ;
            pr_default.readNext(39);
         }
         pr_default.close(39);
      }

      /// <summary>
      /// Ends every run, normal or early. It stores the AV values in the aP fields, commits through
      /// the context and runs CloseOpenCursors. Only an instance that owns its context closes the
      /// connections, and exitApplication follows.
      /// </summary>
      protected void cleanup( )
      {
         // The aP fields are private copies. execute reads the AV fields itself when it writes the
         // ref arguments back.
         this.aP0_DocNro = AV21DocNro;
         this.aP1_UndCodDe = AV13UndCod;
         this.aP2_DoeNroSequencia = AV9DoeNroS;
         this.aP3_UndCodPara = AV14UndCod;
         this.aP4_LocCodPara = AV22LocCod;
         this.aP5_DocNroDestino = AV33DocNro;
         this.aP6_DoeNroSequenciaDestino = AV34DoeNro;
         this.aP7_VetNroTombo = AV27VetNro;
         this.aP8_QtdTombos = AV28QtdTom;
         this.aP9_IndEstouroTombos = AV29IndEst;
         this.aP10_MsgErro = AV49MsgErr;
         // Because this commit also runs on the early exits, a run stopped by the conflict check
         // or the cap keeps every write made before the stop.
         context.CommitDataStores("GarnoRex290");
         CloseOpenCursors();
         // IsMain is true only after the parameterless constructor, so a run that shares a
         // caller's context leaves that context's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty. Each cursor is closed by the code that opens it, including on the early exits.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds pr_default. The argument fields are left alone, since
      /// execute and executeSubmit set them before calling this method.
      /// </summary>
      public override void initialize( )
      {
         // AV30PodeSa starts empty here; executePrivate sets it to S or N before each loop that
         // tests it.
         AV30PodeSa = "";
         AV31i = 0;
         scmdbuf = "";
         // Each buffer is a one-element array. The provider writes the current row's column into
         // element 0, and the loops copy it out, so each read cursor reuses the same arrays from
         // row to row.
         P00752_A341DvoNro = new int[1] ;
         P00752_n341DvoNro = new bool[] {false} ;
         P00752_A110DoeNro = new short[1] ;
         P00752_A109UndCod = new short[1] ;
         P00752_A68DocNro = new int[1] ;
         P00752_A934DvoDat = new DateTime[] {DateTime.MinValue} ;
         P00752_n934DvoDat = new bool[] {false} ;
         P00752_A692DvoInd = new string[] {""} ;
         P00752_A145CaeCod = new short[1] ;
         P00752_n145CaeCod = new bool[] {false} ;
         P00752_A352DvoCam = new string[] {""} ;
         P00752_n352DvoCam = new bool[] {false} ;
         P00752_A351DvoInd = new string[] {""} ;
         P00752_n351DvoInd = new bool[] {false} ;
         P00752_A350DvoInd = new short[1] ;
         P00752_n350DvoInd = new bool[] {false} ;
         P00752_A349DvoAno = new string[] {""} ;
         P00752_n349DvoAno = new bool[] {false} ;
         P00752_A348DvoNro = new int[1] ;
         P00752_n348DvoNro = new bool[] {false} ;
         P00752_A347DvoDat = new DateTime[] {DateTime.MinValue} ;
         P00752_n347DvoDat = new bool[] {false} ;
         P00752_A346DvoTip = new string[] {""} ;
         P00752_n346DvoTip = new bool[] {false} ;
         P00752_A193DvoQtd = new short[1] ;
         P00752_n193DvoQtd = new bool[] {false} ;
         P00752_A345DvoDes = new string[] {""} ;
         P00752_n345DvoDes = new bool[] {false} ;
         P00752_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
         P00752_n344DvoDat = new bool[] {false} ;
         P00752_A343DvoDes = new string[] {""} ;
         P00752_n343DvoDes = new bool[] {false} ;
         P00752_A182DvoNro = new short[1] ;
         P00752_A111DvoNro = new int[1] ;
         A341DvoNro = 0;
         n341DvoNro = false ;
         A110DoeNro = 0;
         A109UndCod = 0;
         A68DocNro = 0;
         A934DvoDat = DateTime.MinValue;
         n934DvoDat = false ;
         A692DvoInd = "";
         A145CaeCod = 0;
         n145CaeCod = false ;
         A352DvoCam = "";
         n352DvoCam = false ;
         A351DvoInd = "";
         n351DvoInd = false ;
         A350DvoInd = 0;
         n350DvoInd = false ;
         A349DvoAno = "";
         n349DvoAno = false ;
         A348DvoNro = 0;
         n348DvoNro = false ;
         A347DvoDat = DateTime.MinValue;
         n347DvoDat = false ;
         A346DvoTip = "";
         n346DvoTip = false ;
         A193DvoQtd = 0;
         n193DvoQtd = false ;
         A345DvoDes = "";
         n345DvoDes = false ;
         A344DvoDat = DateTime.MinValue;
         n344DvoDat = false ;
         A343DvoDes = "";
         n343DvoDes = false ;
         A182DvoNro = 0;
         A111DvoNro = 0;
         W68DocNro = 0;
         W109UndCod = 0;
         W110DoeNro = 0;
         AV44DvoNro = 0;
         AV16DvoNro = 0;
         AV50IndJaE = "";
         AV51DvoNro = 0;
         GX_INS41 = 0;
         W341DvoNro = 0;
         Gx_emsg = "";
         returnInSub = false;
         P00755_A330DoeDes = new string[] {""} ;
         P00755_n330DoeDes = new bool[] {false} ;
         P00755_A306LocCod = new short[1] ;
         P00755_n306LocCod = new bool[] {false} ;
         P00755_A110DoeNro = new short[1] ;
         P00755_A109UndCod = new short[1] ;
         P00755_A68DocNro = new int[1] ;
         P00755_A339DoeNro = new int[1] ;
         P00755_n339DoeNro = new bool[] {false} ;
         P00755_A338DoeCod = new string[] {""} ;
         P00755_n338DoeCod = new bool[] {false} ;
         P00755_A337DoeCam = new string[] {""} ;
         P00755_n337DoeCam = new bool[] {false} ;
         P00755_A336DoeInd = new string[] {""} ;
         P00755_n336DoeInd = new bool[] {false} ;
         P00755_A335DoeQtd = new short[1] ;
         P00755_n335DoeQtd = new bool[] {false} ;
         P00755_A334DoeCod = new string[] {""} ;
         P00755_n334DoeCod = new bool[] {false} ;
         P00755_A333DoeCod = new string[] {""} ;
         P00755_n333DoeCod = new bool[] {false} ;
         P00755_A332DoeDat = new DateTime[] {DateTime.MinValue} ;
         P00755_n332DoeDat = new bool[] {false} ;
         P00755_A191DoeDat = new DateTime[] {DateTime.MinValue} ;
         P00755_n191DoeDat = new bool[] {false} ;
         P00755_A220ForCod = new int[1] ;
         P00755_n220ForCod = new bool[] {false} ;
         P00755_A331DoeDes = new string[] {""} ;
         P00755_n331DoeDes = new bool[] {false} ;
         P00755_A329DoeVal = new decimal[1] ;
         P00755_n329DoeVal = new bool[] {false} ;
         P00755_A328DoeDes = new string[] {""} ;
         P00755_n328DoeDes = new bool[] {false} ;
         P00755_A327DoeDat = new DateTime[] {DateTime.MinValue} ;
         P00755_n327DoeDat = new bool[] {false} ;
         P00755_A72TpaCod = new string[] {""} ;
         P00755_n72TpaCod = new bool[] {false} ;
         P00755_A326DoeDat = new DateTime[] {DateTime.MinValue} ;
         P00755_n326DoeDat = new bool[] {false} ;
         A330DoeDes = "";
         n330DoeDes = false ;
         A306LocCod = 0;
         n306LocCod = false ;
         A339DoeNro = 0;
         n339DoeNro = false ;
         A338DoeCod = "";
         n338DoeCod = false ;
         A337DoeCam = "";
         n337DoeCam = false ;
         A336DoeInd = "";
         n336DoeInd = false ;
         A335DoeQtd = 0;
         n335DoeQtd = false ;
         A334DoeCod = "";
         n334DoeCod = false ;
         A333DoeCod = "";
         n333DoeCod = false ;
         A332DoeDat = DateTime.MinValue;
         n332DoeDat = false ;
         A191DoeDat = DateTime.MinValue;
         n191DoeDat = false ;
         A220ForCod = 0;
         n220ForCod = false ;
         A331DoeDes = "";
         n331DoeDes = false ;
         A329DoeVal = 0;
         n329DoeVal = false ;
         A328DoeDes = "";
         n328DoeDes = false ;
         A327DoeDat = DateTime.MinValue;
         n327DoeDat = false ;
         A72TpaCod = "";
         n72TpaCod = false ;
         A326DoeDat = DateTime.MinValue;
         n326DoeDat = false ;
         AV15DoeDes = "";
         GX_INS45 = 0;
         W330DoeDes = "";
         W306LocCod = 0;
         AV47VncCod = "";
         AV48VncCod = "";
         n628VncCod = false ;
         A628VncCod = "";
         P007510_A418CcePct = new decimal[1] ;
         P007510_n418CcePct = new bool[] {false} ;
         P007510_A110DoeNro = new short[1] ;
         P007510_A109UndCod = new short[1] ;
         P007510_A68DocNro = new int[1] ;
         P007510_A420CceCam = new string[] {""} ;
         P007510_n420CceCam = new bool[] {false} ;
         P007510_A421CctCod = new string[] {""} ;
         A418CcePct = 0;
         n418CcePct = false ;
         A420CceCam = "";
         n420CceCam = false ;
         A421CctCod = "";
         AV37CcePct = 0;
         GX_INS66 = 0;
         W418CcePct = 0;
         P007513_A411DceTip = new string[] {""} ;
         P007513_n411DceTip = new bool[] {false} ;
         P007513_A110DoeNro = new short[1] ;
         P007513_A109UndCod = new short[1] ;
         P007513_A68DocNro = new int[1] ;
         P007513_A403DcpNro = new short[1] ;
         P007513_A402CurCod = new int[1] ;
         A411DceTip = "";
         n411DceTip = false ;
         A403DcpNro = 0;
         A402CurCod = 0;
         AV35DceTip = "";
         GX_INS63 = 0;
         W411DceTip = "";
         P007516_A366VpcNro = new short[1] ;
         P007516_A110DoeNro = new short[1] ;
         P007516_A109UndCod = new short[1] ;
         P007516_A68DocNro = new int[1] ;
         P007516_A130PchNro = new int[1] ;
         P007516_n130PchNro = new bool[] {false} ;
         P007516_A182DvoNro = new short[1] ;
         P007516_A111DvoNro = new int[1] ;
         A366VpcNro = 0;
         A130PchNro = 0;
         n130PchNro = false ;
         AV23VpcNro = 0;
         GX_INS48 = 0;
         W366VpcNro = 0;
         P007519_A371FavTip = new string[] {""} ;
         P007519_n371FavTip = new bool[] {false} ;
         P007519_A110DoeNro = new short[1] ;
         P007519_A109UndCod = new short[1] ;
         P007519_A68DocNro = new int[1] ;
         P007519_A372FavCam = new string[] {""} ;
         P007519_n372FavCam = new bool[] {false} ;
         P007519_A370FavNom = new string[] {""} ;
         P007519_n370FavNom = new bool[] {false} ;
         P007519_A373FavNro = new short[1] ;
         P007519_A182DvoNro = new short[1] ;
         P007519_A111DvoNro = new int[1] ;
         GXT7513 = 0;
         A371FavTip = "";
         n371FavTip = false ;
         A372FavCam = "";
         n372FavCam = false ;
         A370FavNom = "";
         n370FavNom = false ;
         A373FavNro = 0;
         AV25FavTip = "";
         GX_INS50 = 0;
         W371FavTip = "";
         AV43IndTem = "";
         P007522_A693CedVal = new string[] {""} ;
         P007522_n693CedVal = new bool[] {false} ;
         P007522_A68DocNro = new int[1] ;
         P007522_A695CedCam = new string[] {""} ;
         P007522_n695CedCam = new bool[] {false} ;
         P007522_A694CedVal = new string[] {""} ;
         P007522_n694CedVal = new bool[] {false} ;
         P007522_A700CedNro = new short[1] ;
         P007522_A699CedNro = new short[1] ;
         P007522_A113CedNro = new short[1] ;
         P007522_A112CedNro = new int[1] ;
         A693CedVal = "";
         n693CedVal = false ;
         A695CedCam = "";
         n695CedCam = false ;
         A694CedVal = "";
         n694CedVal = false ;
         A700CedNro = 0;
         A699CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         AV38CedVal = "";
         GX_INS114 = 0;
         W693CedVal = "";
         P007525_A697ScdCod = new string[] {""} ;
         P007525_n697ScdCod = new bool[] {false} ;
         P007525_A68DocNro = new int[1] ;
         P007525_A698ScdCam = new string[] {""} ;
         P007525_n698ScdCam = new bool[] {false} ;
         P007525_A696ScdTip = new string[] {""} ;
         P007525_n696ScdTip = new bool[] {false} ;
         P007525_A703ScdNro = new short[1] ;
         P007525_A702ScdNro = new short[1] ;
         P007525_A701ScdNro = new short[1] ;
         P007525_A700CedNro = new short[1] ;
         P007525_A699CedNro = new short[1] ;
         P007525_A113CedNro = new short[1] ;
         P007525_A112CedNro = new int[1] ;
         A697ScdCod = "";
         n697ScdCod = false ;
         A698ScdCam = "";
         n698ScdCam = false ;
         A696ScdTip = "";
         n696ScdTip = false ;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A701ScdNro = 0;
         AV45ScdCod = "";
         AV46CvdNro = 0;
         GX_INS115 = 0;
         W697ScdCod = "";
         P007528_A374DitCam = new string[] {""} ;
         P007528_n374DitCam = new bool[] {false} ;
         P007528_A68DocNro = new int[1] ;
         P007528_A358DitTip = new string[] {""} ;
         P007528_n358DitTip = new bool[] {false} ;
         P007528_A355DitDat = new DateTime[] {DateTime.MinValue} ;
         P007528_n355DitDat = new bool[] {false} ;
         P007528_A360DitNro = new string[] {""} ;
         P007528_n360DitNro = new bool[] {false} ;
         P007528_A357DitAno = new string[] {""} ;
         P007528_n357DitAno = new bool[] {false} ;
         P007528_A356DitVal = new string[] {""} ;
         P007528_n356DitVal = new bool[] {false} ;
         P007528_A359DitNro = new string[] {""} ;
         P007528_n359DitNro = new bool[] {false} ;
         P007528_A354DitNro = new string[] {""} ;
         P007528_n354DitNro = new bool[] {false} ;
         P007528_A111DvoNro = new int[1] ;
         A374DitCam = "";
         n374DitCam = false ;
         A358DitTip = "";
         n358DitTip = false ;
         A355DitDat = DateTime.MinValue;
         n355DitDat = false ;
         A360DitNro = "";
         n360DitNro = false ;
         A357DitAno = "";
         n357DitAno = false ;
         A356DitVal = "";
         n356DitVal = false ;
         A359DitNro = "";
         n359DitNro = false ;
         A354DitNro = "";
         n354DitNro = false ;
         AV36DitCam = "";
         GX_INS51 = 0;
         W374DitCam = "";
         P007531_A417MtdNro = new short[1] ;
         P007531_A68DocNro = new int[1] ;
         P007531_A264PlrNro = new int[1] ;
         P007531_A263PlrTip = new string[] {""} ;
         P007531_A416MtdNro = new int[1] ;
         A417MtdNro = 0;
         A264PlrNro = 0;
         A263PlrTip = "";
         A416MtdNro = 0;
         AV40MtdNro = 0;
         GX_INS65 = 0;
         W417MtdNro = 0;
         P007534_A378DviNom = new string[] {""} ;
         P007534_n378DviNom = new bool[] {false} ;
         P007534_A68DocNro = new int[1] ;
         P007534_A381DviCam = new string[] {""} ;
         P007534_n381DviCam = new bool[] {false} ;
         P007534_A380DviDes = new string[] {""} ;
         P007534_n380DviDes = new bool[] {false} ;
         P007534_A379DviTip = new string[] {""} ;
         P007534_n379DviTip = new bool[] {false} ;
         P007534_A382DviNro = new short[1] ;
         P007534_A118DviNro = new int[1] ;
         A378DviNom = "";
         n378DviNom = false ;
         A381DviCam = "";
         n381DviCam = false ;
         A380DviDes = "";
         n380DviDes = false ;
         A379DviTip = "";
         n379DviTip = false ;
         A382DviNro = 0;
         A118DviNro = 0;
         AV41DviNom = "";
         GX_INS53 = 0;
         W378DviNom = "";
         P007538_A782DenCod = new int[1] ;
         P007538_n782DenCod = new bool[] {false} ;
         P007538_A68DocNro = new int[1] ;
         P007538_A786DenNro = new short[1] ;
         P007538_A785DenTip = new string[] {""} ;
         P007538_A784DarNro = new short[1] ;
         P007538_A111DvoNro = new int[1] ;
         A782DenCod = 0;
         n782DenCod = false ;
         A786DenNro = 0;
         A785DenTip = "";
         A784DarNro = 0;
         AV26DenCod = 0;
         GX_INS128 = 0;
         W782DenCod = 0;
         P007541_A781DarTxt = new string[] {""} ;
         P007541_n781DarTxt = new bool[] {false} ;
         P007541_A68DocNro = new int[1] ;
         P007541_A784DarNro = new short[1] ;
         P007541_A111DvoNro = new int[1] ;
         A781DarTxt = "";
         n781DarTxt = false ;
         AV42DarTxt = "";
         GX_INS127 = 0;
         W781DarTxt = "";
         // pr_default gets one buffer list per cursor index, in the numbering the execute calls
         // use, from 0 up to 41. Cursors that return no rows get an empty list. The buffers in
         // each list must match the columns of the corresponding cursor in garnorex290__default,
         // or values will land in the wrong fields.
         pr_default = new DataStoreProvider(context, new garnorex290__default(),
            new Object[][] {
                new Object[] {
               P00752_A341DvoNro, P00752_n341DvoNro, P00752_A110DoeNro, P00752_A109UndCod, P00752_A68DocNro, P00752_A934DvoDat, P00752_n934DvoDat, P00752_A692DvoInd, P00752_A145CaeCod, P00752_n145CaeCod,
               P00752_A352DvoCam, P00752_n352DvoCam, P00752_A351DvoInd, P00752_n351DvoInd, P00752_A350DvoInd, P00752_n350DvoInd, P00752_A349DvoAno, P00752_n349DvoAno, P00752_A348DvoNro, P00752_n348DvoNro,
               P00752_A347DvoDat, P00752_n347DvoDat, P00752_A346DvoTip, P00752_n346DvoTip, P00752_A193DvoQtd, P00752_n193DvoQtd, P00752_A345DvoDes, P00752_n345DvoDes, P00752_A344DvoDat, P00752_n344DvoDat,
               P00752_A343DvoDes, P00752_n343DvoDes, P00752_A182DvoNro, P00752_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00755_A330DoeDes, P00755_n330DoeDes, P00755_A306LocCod, P00755_n306LocCod, P00755_A110DoeNro, P00755_A109UndCod, P00755_A68DocNro, P00755_A339DoeNro, P00755_n339DoeNro, P00755_A338DoeCod,
               P00755_n338DoeCod, P00755_A337DoeCam, P00755_n337DoeCam, P00755_A336DoeInd, P00755_n336DoeInd, P00755_A335DoeQtd, P00755_n335DoeQtd, P00755_A334DoeCod, P00755_n334DoeCod, P00755_A333DoeCod,
               P00755_n333DoeCod, P00755_A332DoeDat, P00755_n332DoeDat, P00755_A191DoeDat, P00755_n191DoeDat, P00755_A220ForCod, P00755_n220ForCod, P00755_A331DoeDes, P00755_n331DoeDes, P00755_A329DoeVal,
               P00755_n329DoeVal, P00755_A328DoeDes, P00755_n328DoeDes, P00755_A327DoeDat, P00755_n327DoeDat, P00755_A72TpaCod, P00755_n72TpaCod, P00755_A326DoeDat, P00755_n326DoeDat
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
               P007510_A418CcePct, P007510_n418CcePct, P007510_A110DoeNro, P007510_A109UndCod, P007510_A68DocNro, P007510_A420CceCam, P007510_n420CceCam, P007510_A421CctCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007513_A411DceTip, P007513_n411DceTip, P007513_A110DoeNro, P007513_A109UndCod, P007513_A68DocNro, P007513_A403DcpNro, P007513_A402CurCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007516_A366VpcNro, P007516_A110DoeNro, P007516_A109UndCod, P007516_A68DocNro, P007516_A130PchNro, P007516_n130PchNro, P007516_A182DvoNro, P007516_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007519_A371FavTip, P007519_n371FavTip, P007519_A110DoeNro, P007519_A109UndCod, P007519_A68DocNro, P007519_A372FavCam, P007519_n372FavCam, P007519_A370FavNom, P007519_n370FavNom, P007519_A373FavNro,
               P007519_A182DvoNro, P007519_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007522_A693CedVal, P007522_n693CedVal, P007522_A68DocNro, P007522_A695CedCam, P007522_n695CedCam, P007522_A694CedVal, P007522_n694CedVal, P007522_A700CedNro, P007522_A699CedNro, P007522_A113CedNro,
               P007522_A112CedNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007525_A697ScdCod, P007525_n697ScdCod, P007525_A68DocNro, P007525_A698ScdCam, P007525_n698ScdCam, P007525_A696ScdTip, P007525_n696ScdTip, P007525_A703ScdNro, P007525_A702ScdNro, P007525_A701ScdNro,
               P007525_A700CedNro, P007525_A699CedNro, P007525_A113CedNro, P007525_A112CedNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007528_A374DitCam, P007528_n374DitCam, P007528_A68DocNro, P007528_A358DitTip, P007528_n358DitTip, P007528_A355DitDat, P007528_n355DitDat, P007528_A360DitNro, P007528_n360DitNro, P007528_A357DitAno,
               P007528_n357DitAno, P007528_A356DitVal, P007528_n356DitVal, P007528_A359DitNro, P007528_n359DitNro, P007528_A354DitNro, P007528_n354DitNro, P007528_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007531_A417MtdNro, P007531_A68DocNro, P007531_A264PlrNro, P007531_A263PlrTip, P007531_A416MtdNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007534_A378DviNom, P007534_n378DviNom, P007534_A68DocNro, P007534_A381DviCam, P007534_n381DviCam, P007534_A380DviDes, P007534_n380DviDes, P007534_A379DviTip, P007534_n379DviTip, P007534_A382DviNro,
               P007534_A118DviNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007538_A782DenCod, P007538_n782DenCod, P007538_A68DocNro, P007538_A786DenNro, P007538_A785DenTip, P007538_A784DarNro, P007538_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007541_A781DarTxt, P007541_n781DarTxt, P007541_A68DocNro, P007541_A784DarNro, P007541_A111DvoNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13UndCod ;
      private short AV9DoeNroS ;
      private short AV14UndCod ;
      private short AV22LocCod ;
      private short AV34DoeNro ;
      /// <summary>
      /// AV31i counts rows within one pass of a batched loop, running from 1 up to 10.
      /// </summary>
      private short AV31i ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private short A145CaeCod ;
      private short A350DvoInd ;
      private short A193DvoQtd ;
      private short A182DvoNro ;
      private short W109UndCod ;
      private short W110DoeNro ;
      private short A306LocCod ;
      private short A335DoeQtd ;
      private short W306LocCod ;
      private short A403DcpNro ;
      private short A366VpcNro ;
      private short AV23VpcNro ;
      private short W366VpcNro ;
      /// <summary>
      /// GXT7513 is set to 1 after each completed row of the cursor 17 stage; only then is the
      /// per-row commit made.
      /// </summary>
      private short GXT7513 ;
      private short A373FavNro ;
      private short A700CedNro ;
      private short A699CedNro ;
      private short A113CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A701ScdNro ;
      private short A417MtdNro ;
      private short AV40MtdNro ;
      private short W417MtdNro ;
      private short A382DviNro ;
      private short A786DenNro ;
      private short A784DarNro ;
      private int AV21DocNro ;
      private int AV33DocNro ;
      /// <summary>
      /// AV27VetNro receives the number of each counted item, at index AV28QtdTom minus one after
      /// the count is raised.
      /// </summary>
      private int[] AV27VetNro ;
      /// <summary>
      /// AV28QtdTom is the number of used slots in AV27VetNro. It never exceeds 4999 through this
      /// procedure.
      /// </summary>
      private int AV28QtdTom ;
      private int A341DvoNro ;
      private int A68DocNro ;
      private int A348DvoNro ;
      private int A111DvoNro ;
      /// <summary>
      /// The W fields hold source values while the matching A fields carry target values for an
      /// insert. They are written back into the A fields right after each insert.
      /// </summary>
      private int W68DocNro ;
      private int AV44DvoNro ;
      private int AV16DvoNro ;
      private int AV51DvoNro ;
      private int GX_INS41 ;
      private int W341DvoNro ;
      private int A339DoeNro ;
      private int A220ForCod ;
      private int GX_INS45 ;
      private int GX_INS66 ;
      private int A402CurCod ;
      private int GX_INS63 ;
      private int A130PchNro ;
      private int GX_INS48 ;
      private int GX_INS50 ;
      private int A112CedNro ;
      private int GX_INS114 ;
      private int AV46CvdNro ;
      private int GX_INS115 ;
      private int GX_INS51 ;
      private int A264PlrNro ;
      private int A416MtdNro ;
      private int GX_INS65 ;
      private int A118DviNro ;
      private int GX_INS53 ;
      private int A782DenCod ;
      private int AV26DenCod ;
      private int GX_INS128 ;
      private int W782DenCod ;
      private int GX_INS127 ;
      private decimal A329DoeVal ;
      private decimal A418CcePct ;
      private decimal AV37CcePct ;
      private decimal W418CcePct ;
      /// <summary>
      /// AV29IndEst is set to S when the 4999 cap is reached; otherwise it keeps the caller's
      /// value.
      /// </summary>
      private string AV29IndEst ;
      /// <summary>
      /// AV49MsgErr is set only by the conflict check and is cleared at the start of
      /// executePrivate.
      /// </summary>
      private string AV49MsgErr ;
      /// <summary>
      /// AV30PodeSa set to S ends a batched loop, and N keeps it running; it is compared after
      /// RTrim.
      /// </summary>
      private string AV30PodeSa ;
      private string scmdbuf ;
      private string A692DvoInd ;
      private string A352DvoCam ;
      private string A351DvoInd ;
      private string A349DvoAno ;
      private string A346DvoTip ;
      private string A345DvoDes ;
      /// <summary>
      /// AV50IndJaE is the result of garnorex341 for the current item; S stops the run.
      /// </summary>
      private string AV50IndJaE ;
      private string Gx_emsg ;
      private string A330DoeDes ;
      private string A338DoeCod ;
      private string A337DoeCam ;
      private string A336DoeInd ;
      private string A334DoeCod ;
      private string A333DoeCod ;
      private string A331DoeDes ;
      private string A328DoeDes ;
      private string A72TpaCod ;
      private string AV15DoeDes ;
      private string W330DoeDes ;
      /// <summary>
      /// AV47VncCod and AV48VncCod are shared by the sequence-row stage and S11183, and each call
      /// to pimp030 or pimp031 overwrites them.
      /// </summary>
      private string AV47VncCod ;
      private string AV48VncCod ;
      private string A628VncCod ;
      private string A420CceCam ;
      private string A421CctCod ;
      private string A411DceTip ;
      private string AV35DceTip ;
      private string W411DceTip ;
      private string A371FavTip ;
      private string A372FavCam ;
      private string A370FavNom ;
      private string AV25FavTip ;
      private string W371FavTip ;
      /// <summary>
      /// AV43IndTem is filled by garnorex337 for each item passed to S11183. N allows the source
      /// rows to be removed and also decides whether codes are converted.
      /// </summary>
      private string AV43IndTem ;
      private string A693CedVal ;
      private string A695CedCam ;
      private string A694CedVal ;
      private string AV38CedVal ;
      private string W693CedVal ;
      private string A697ScdCod ;
      private string A698ScdCam ;
      private string A696ScdTip ;
      private string AV45ScdCod ;
      private string W697ScdCod ;
      private string A374DitCam ;
      private string A358DitTip ;
      private string A360DitNro ;
      private string A357DitAno ;
      private string A356DitVal ;
      private string A359DitNro ;
      private string A354DitNro ;
      private string AV36DitCam ;
      private string W374DitCam ;
      private string A263PlrTip ;
      private string A378DviNom ;
      private string A381DviCam ;
      private string A380DviDes ;
      private string A379DviTip ;
      private string AV41DviNom ;
      private string W378DviNom ;
      private string A785DenTip ;
      private DateTime A934DvoDat ;
      private DateTime A347DvoDat ;
      private DateTime A344DvoDat ;
      private DateTime A332DoeDat ;
      private DateTime A191DoeDat ;
      private DateTime A327DoeDat ;
      private DateTime A326DoeDat ;
      private DateTime A355DitDat ;
      /// <summary>
      /// Each n field is the null flag of the A field with the same number and is passed to the
      /// insert cursors next to it. Several are forced to false after a value is assigned, so the
      /// copied column is written as not null.
      /// </summary>
      private bool n341DvoNro ;
      private bool n934DvoDat ;
      private bool n145CaeCod ;
      private bool n352DvoCam ;
      private bool n351DvoInd ;
      private bool n350DvoInd ;
      private bool n349DvoAno ;
      private bool n348DvoNro ;
      private bool n347DvoDat ;
      private bool n346DvoTip ;
      private bool n193DvoQtd ;
      private bool n345DvoDes ;
      private bool n344DvoDat ;
      private bool n343DvoDes ;
      /// <summary>
      /// returnInSub is tested after S11183 returns; initialize sets it to false.
      /// </summary>
      private bool returnInSub ;
      private bool n330DoeDes ;
      private bool n306LocCod ;
      private bool n339DoeNro ;
      private bool n338DoeCod ;
      private bool n337DoeCam ;
      private bool n336DoeInd ;
      private bool n335DoeQtd ;
      private bool n334DoeCod ;
      private bool n333DoeCod ;
      private bool n332DoeDat ;
      private bool n191DoeDat ;
      private bool n220ForCod ;
      private bool n331DoeDes ;
      private bool n329DoeVal ;
      private bool n328DoeDes ;
      private bool n327DoeDat ;
      private bool n72TpaCod ;
      private bool n326DoeDat ;
      private bool n628VncCod ;
      private bool n418CcePct ;
      private bool n420CceCam ;
      private bool n411DceTip ;
      private bool n130PchNro ;
      private bool n371FavTip ;
      private bool n372FavCam ;
      private bool n370FavNom ;
      private bool n693CedVal ;
      private bool n695CedCam ;
      private bool n694CedVal ;
      private bool n697ScdCod ;
      private bool n698ScdCam ;
      private bool n696ScdTip ;
      private bool n374DitCam ;
      private bool n358DitTip ;
      private bool n355DitDat ;
      private bool n360DitNro ;
      private bool n357DitAno ;
      private bool n356DitVal ;
      private bool n359DitNro ;
      private bool n354DitNro ;
      private bool n378DviNom ;
      private bool n381DviCam ;
      private bool n380DviDes ;
      private bool n379DviTip ;
      private bool n782DenCod ;
      private bool n781DarTxt ;
      private string A343DvoDes ;
      private string A781DarTxt ;
      private string AV42DarTxt ;
      private string W781DarTxt ;
      /// <summary>
      /// dsDefault is the Default data store, taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The aP fields are filled only by cleanup. The ref arguments themselves are written by
      /// execute from the AV fields.
      /// </summary>
      private int aP0_DocNro ;
      private short aP1_UndCodDe ;
      private short aP2_DoeNroSequencia ;
      private short aP3_UndCodPara ;
      private short aP4_LocCodPara ;
      private int aP5_DocNroDestino ;
      private short aP6_DoeNroSequenciaDestino ;
      private int[] aP7_VetNroTombo ;
      private int aP8_QtdTombos ;
      private string aP9_IndEstouroTombos ;
      private string aP10_MsgErro ;
      private IDataReader P00752 ;
      /// <summary>
      /// pr_default runs every cursor by its index. It exists only after initialize has built it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers of cursor 0, passed to pr_default in initialize in this same order.
      /// </summary>
      private int[] P00752_A341DvoNro ;
      private bool[] P00752_n341DvoNro ;
      private short[] P00752_A110DoeNro ;
      private short[] P00752_A109UndCod ;
      private int[] P00752_A68DocNro ;
      private DateTime[] P00752_A934DvoDat ;
      private bool[] P00752_n934DvoDat ;
      private string[] P00752_A692DvoInd ;
      private short[] P00752_A145CaeCod ;
      private bool[] P00752_n145CaeCod ;
      private string[] P00752_A352DvoCam ;
      private bool[] P00752_n352DvoCam ;
      private string[] P00752_A351DvoInd ;
      private bool[] P00752_n351DvoInd ;
      private short[] P00752_A350DvoInd ;
      private bool[] P00752_n350DvoInd ;
      private string[] P00752_A349DvoAno ;
      private bool[] P00752_n349DvoAno ;
      private int[] P00752_A348DvoNro ;
      private bool[] P00752_n348DvoNro ;
      private DateTime[] P00752_A347DvoDat ;
      private bool[] P00752_n347DvoDat ;
      private string[] P00752_A346DvoTip ;
      private bool[] P00752_n346DvoTip ;
      private short[] P00752_A193DvoQtd ;
      private bool[] P00752_n193DvoQtd ;
      private string[] P00752_A345DvoDes ;
      private bool[] P00752_n345DvoDes ;
      private DateTime[] P00752_A344DvoDat ;
      private bool[] P00752_n344DvoDat ;
      private string[] P00752_A343DvoDes ;
      private bool[] P00752_n343DvoDes ;
      private short[] P00752_A182DvoNro ;
      private int[] P00752_A111DvoNro ;
      private IDataReader P00755 ;
      private string[] P00755_A330DoeDes ;
      private bool[] P00755_n330DoeDes ;
      private short[] P00755_A306LocCod ;
      private bool[] P00755_n306LocCod ;
      private short[] P00755_A110DoeNro ;
      private short[] P00755_A109UndCod ;
      private int[] P00755_A68DocNro ;
      private int[] P00755_A339DoeNro ;
      private bool[] P00755_n339DoeNro ;
      private string[] P00755_A338DoeCod ;
      private bool[] P00755_n338DoeCod ;
      private string[] P00755_A337DoeCam ;
      private bool[] P00755_n337DoeCam ;
      private string[] P00755_A336DoeInd ;
      private bool[] P00755_n336DoeInd ;
      private short[] P00755_A335DoeQtd ;
      private bool[] P00755_n335DoeQtd ;
      private string[] P00755_A334DoeCod ;
      private bool[] P00755_n334DoeCod ;
      private string[] P00755_A333DoeCod ;
      private bool[] P00755_n333DoeCod ;
      private DateTime[] P00755_A332DoeDat ;
      private bool[] P00755_n332DoeDat ;
      private DateTime[] P00755_A191DoeDat ;
      private bool[] P00755_n191DoeDat ;
      private int[] P00755_A220ForCod ;
      private bool[] P00755_n220ForCod ;
      private string[] P00755_A331DoeDes ;
      private bool[] P00755_n331DoeDes ;
      private decimal[] P00755_A329DoeVal ;
      private bool[] P00755_n329DoeVal ;
      private string[] P00755_A328DoeDes ;
      private bool[] P00755_n328DoeDes ;
      private DateTime[] P00755_A327DoeDat ;
      private bool[] P00755_n327DoeDat ;
      private string[] P00755_A72TpaCod ;
      private bool[] P00755_n72TpaCod ;
      private DateTime[] P00755_A326DoeDat ;
      private bool[] P00755_n326DoeDat ;
      private IDataReader P007510 ;
      private decimal[] P007510_A418CcePct ;
      private bool[] P007510_n418CcePct ;
      private short[] P007510_A110DoeNro ;
      private short[] P007510_A109UndCod ;
      private int[] P007510_A68DocNro ;
      private string[] P007510_A420CceCam ;
      private bool[] P007510_n420CceCam ;
      private string[] P007510_A421CctCod ;
      private IDataReader P007513 ;
      private string[] P007513_A411DceTip ;
      private bool[] P007513_n411DceTip ;
      private short[] P007513_A110DoeNro ;
      private short[] P007513_A109UndCod ;
      private int[] P007513_A68DocNro ;
      private short[] P007513_A403DcpNro ;
      private int[] P007513_A402CurCod ;
      private IDataReader P007516 ;
      private short[] P007516_A366VpcNro ;
      private short[] P007516_A110DoeNro ;
      private short[] P007516_A109UndCod ;
      private int[] P007516_A68DocNro ;
      private int[] P007516_A130PchNro ;
      private bool[] P007516_n130PchNro ;
      private short[] P007516_A182DvoNro ;
      private int[] P007516_A111DvoNro ;
      private IDataReader P007519 ;
      private string[] P007519_A371FavTip ;
      private bool[] P007519_n371FavTip ;
      private short[] P007519_A110DoeNro ;
      private short[] P007519_A109UndCod ;
      private int[] P007519_A68DocNro ;
      private string[] P007519_A372FavCam ;
      private bool[] P007519_n372FavCam ;
      private string[] P007519_A370FavNom ;
      private bool[] P007519_n370FavNom ;
      private short[] P007519_A373FavNro ;
      private short[] P007519_A182DvoNro ;
      private int[] P007519_A111DvoNro ;
      private IDataReader P007522 ;
      private string[] P007522_A693CedVal ;
      private bool[] P007522_n693CedVal ;
      private int[] P007522_A68DocNro ;
      private string[] P007522_A695CedCam ;
      private bool[] P007522_n695CedCam ;
      private string[] P007522_A694CedVal ;
      private bool[] P007522_n694CedVal ;
      private short[] P007522_A700CedNro ;
      private short[] P007522_A699CedNro ;
      private short[] P007522_A113CedNro ;
      private int[] P007522_A112CedNro ;
      private IDataReader P007525 ;
      private string[] P007525_A697ScdCod ;
      private bool[] P007525_n697ScdCod ;
      private int[] P007525_A68DocNro ;
      private string[] P007525_A698ScdCam ;
      private bool[] P007525_n698ScdCam ;
      private string[] P007525_A696ScdTip ;
      private bool[] P007525_n696ScdTip ;
      private short[] P007525_A703ScdNro ;
      private short[] P007525_A702ScdNro ;
      private short[] P007525_A701ScdNro ;
      private short[] P007525_A700CedNro ;
      private short[] P007525_A699CedNro ;
      private short[] P007525_A113CedNro ;
      private int[] P007525_A112CedNro ;
      private IDataReader P007528 ;
      private string[] P007528_A374DitCam ;
      private bool[] P007528_n374DitCam ;
      private int[] P007528_A68DocNro ;
      private string[] P007528_A358DitTip ;
      private bool[] P007528_n358DitTip ;
      private DateTime[] P007528_A355DitDat ;
      private bool[] P007528_n355DitDat ;
      private string[] P007528_A360DitNro ;
      private bool[] P007528_n360DitNro ;
      private string[] P007528_A357DitAno ;
      private bool[] P007528_n357DitAno ;
      private string[] P007528_A356DitVal ;
      private bool[] P007528_n356DitVal ;
      private string[] P007528_A359DitNro ;
      private bool[] P007528_n359DitNro ;
      private string[] P007528_A354DitNro ;
      private bool[] P007528_n354DitNro ;
      private int[] P007528_A111DvoNro ;
      private IDataReader P007531 ;
      private short[] P007531_A417MtdNro ;
      private int[] P007531_A68DocNro ;
      private int[] P007531_A264PlrNro ;
      private string[] P007531_A263PlrTip ;
      private int[] P007531_A416MtdNro ;
      private IDataReader P007534 ;
      private string[] P007534_A378DviNom ;
      private bool[] P007534_n378DviNom ;
      private int[] P007534_A68DocNro ;
      private string[] P007534_A381DviCam ;
      private bool[] P007534_n381DviCam ;
      private string[] P007534_A380DviDes ;
      private bool[] P007534_n380DviDes ;
      private string[] P007534_A379DviTip ;
      private bool[] P007534_n379DviTip ;
      private short[] P007534_A382DviNro ;
      private int[] P007534_A118DviNro ;
      private IDataReader P007538 ;
      private int[] P007538_A782DenCod ;
      private bool[] P007538_n782DenCod ;
      private int[] P007538_A68DocNro ;
      private short[] P007538_A786DenNro ;
      private string[] P007538_A785DenTip ;
      private short[] P007538_A784DarNro ;
      private int[] P007538_A111DvoNro ;
      private IDataReader P007541 ;
      private string[] P007541_A781DarTxt ;
      private bool[] P007541_n781DarTxt ;
      private int[] P007541_A68DocNro ;
      private short[] P007541_A784DarNro ;
      private int[] P007541_A111DvoNro ;
   }

}
