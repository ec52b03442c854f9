/*
 * Deletes one Abt016 row chosen by document, unit, sequence, item and tomo number, then removes or
 * resets the data tied to it. After the delete it calls four other procedures with the same keys.
 * It updates Abt019 when the deleted row had a positive DvoNroTomb. If no Abt016 row is left for
 * the document and item, it deletes that item's rows from T0057, MAT011, MAT012, T0080, T0062,
 * T0068, T0063 and T0060. It commits, then calls garnorex045 when the document, unit and sequence
 * have no Abt016 rows left.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Threading;
using System.Web.Services.Protocols;
using GeneXus.WebControls;
 
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Procedure object whose state lives in fields. AV fields hold the parameters and working values,
/// A fields hold the columns of the row last read, and the P arrays are the buffers the cursors
/// fill. The SQL itself is in garnorex046__default, and its cursor indexes are the numbers passed
/// to pr_default.execute.
/// </summary>
public class garnorex046 : GXProcedure
{
   /// <summary>
   /// Constructor for a standalone run: it builds its own context and loads the data stores.
   /// Setting IsMain to true makes cleanup close the connections at the end.
   /// </summary>
   public garnorex046( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Constructor for a call from another program: it shares the caller's context, so its work runs
   /// on the caller's data stores, and IsMain false leaves the connections open in cleanup.
   /// </summary>
   public garnorex046( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. initialize must run before executePrivate because it creates
   /// pr_default. executePrivate never assigns the five parameter fields, so the values written
   /// back through the ref parameters equal those passed in.
   /// </summary>
   public void execute( ref int aP0_DocNro ,
                        ref short aP1_UndCod ,
                        ref short aP2_DoeNroSequencia ,
                        ref int aP3_NroItem ,
                        ref short aP4_NroTomo )
   {
      this.AV9DocNro = aP0_DocNro;
      this.AV14UndCod = aP1_UndCod;
      this.AV10DoeNroSequencia = aP2_DoeNroSequencia;
      this.AV11NroItem = aP3_NroItem;
      this.AV12NroTomo = aP4_NroTomo;
      initialize();
      executePrivate();
      aP0_DocNro=this.AV9DocNro;
      aP1_UndCod=this.AV14UndCod;
      aP2_DoeNroSequencia=this.AV10DoeNroSequencia;
      aP3_NroItem=this.AV11NroItem;
      aP4_NroTomo=this.AV12NroTomo;
   }

   /// <summary>
   /// Returns the tomo number as a result instead of taking it as a parameter. The fifth argument
   /// given to execute is the class field aP4_NroTomo, and the value returned is AV12NroTomo as it
   /// stands after execute.
   /// </summary>
   public short executeUdp( ref int aP0_DocNro ,
                            ref short aP1_UndCod ,
                            ref short aP2_DoeNroSequencia ,
                            ref int aP3_NroItem )
   {
      execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DoeNroSequencia, ref aP3_NroItem, ref aP4_NroTomo);
      return AV12NroTomo ;
   }

   /// <summary>
   /// Runs the same work on a thread-pool thread using a new instance, which gets copies of the
   /// parameters and a context configured from this one. The method returns without waiting, and
   /// the values written back to the ref parameters come from this instance's fields, not from the
   /// queued run.
   /// </summary>
   public void executeSubmit( ref int aP0_DocNro ,
                              ref short aP1_UndCod ,
                              ref short aP2_DoeNroSequencia ,
                              ref int aP3_NroItem ,
                              ref short aP4_NroTomo )
   {
      garnorex046 objpabp046;
      objpabp046 = new garnorex046();
      objpabp046.AV9DocNro = aP0_DocNro;
      objpabp046.AV14UndCod = aP1_UndCod;
      objpabp046.AV10DoeNroSequencia = aP2_DoeNroSequencia;
      objpabp046.AV11NroItem = aP3_NroItem;
      objpabp046.AV12NroTomo = aP4_NroTomo;
      objpabp046.context.SetSubmitInitialConfig(context);
      objpabp046.initialize();
      // The callback is bound to this instance but works on the object passed as state, so
      // executePrivate runs on objpabp046, which was initialized just above.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp046);
      aP0_DocNro=this.AV9DocNro;
      aP1_UndCod=this.AV14UndCod;
      aP2_DoeNroSequencia=this.AV10DoeNroSequencia;
      aP3_NroItem=this.AV11NroItem;
      aP4_NroTomo=this.AV12NroTomo;
   }

   /// <summary>
   /// Entry point for the pool thread. stateInfo must be a garnorex046 instance that has already
   /// been initialized.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((garnorex046)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Steps, in this order: delete the chosen Abt016 row, run the dependent procedures, update
   /// Abt019, clear the item's data if no Abt016 row still uses it, commit, and check whether the
   /// document, unit and sequence still have any row. It ends by calling cleanup.
   /// </summary>
   void executePrivate( )
   {
      // Cursor 0 selects the row matching all five keys with FOR UPDATE, so that row stays locked
      // until the commit.
      pr_default.execute(0, new Object[] {AV9DocNro, AV14UndCod, AV10DoeNroSequencia, AV11NroItem, AV12NroTomo});
      // Status 101 marks the end of the result set. The break at the end of the body means only
      // the first row returned is read and deleted.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A23DvoNroTomo = P00282_A23DvoNroTomo[0];
         A22DvoNroVolu = P00282_A22DvoNroVolu[0];
         A17DoeNroSequ = P00282_A17DoeNroSequ[0];
         A16UndCod = P00282_A16UndCod[0];
         A5DocNro = P00282_A5DocNro[0];
         A27DvoNroTomb = P00282_A27DvoNroTomb[0];
         // Saved for after the loop, because a positive DvoNroTomb drives the Abt019 update. If no
         // row matched, it is not set here and keeps its previous value, which is 0 on a new
         // instance.
         AV16NroTombo = A27DvoNroTomb;
         // Deletes the row just read, using the five key columns taken from the row itself rather
         // than from the parameters.
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         pr_default.close(1);
         // Each write in this method is followed by SetUpdated with a table name, which marks that
         // name as changed in the smart cache.
         dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
         if (true) break;
      }
      pr_default.close(0);
      // These procedures get this procedure's context and run before the commit below. Their order
      // matters: AV19CodItem must be built before it is passed to the last of them.
      new registraeliminacaonavisao(context ).execute(  AV9DocNro) ;
      new apagadatasituacaoexemplar(context ).execute(  AV9DocNro,  AV14UndCod,  AV10DoeNroSequencia,  AV11NroItem,  AV12NroTomo) ;
      // GXt_char1 holds the out value of the next call. The result is copied to AV19CodItem, which
      // the following call takes as input.
      GXt_char1 = AV19CodItem;
      new formacodigoitemparatabelagenerica(context ).execute(  AV9DocNro,  AV14UndCod,  AV10DoeNroSequencia,  AV11NroItem,  AV12NroTomo, out  GXt_char1) ;
      AV19CodItem = GXt_char1;
      new eliminacodigoemprestimodoexemplar(context ).execute(  AV19CodItem) ;
      // Only a positive DvoNroTomb leads to the update. The Abt019 statement matches that number
      // against either TmbNroTomb or TmbId, limited to this unit and document. It sets TmbSitCod
      // to 3 and TmbNumAVov1 to 1.
      if ( AV16NroTombo > 0 )
      {
         pr_default.execute(2, new Object[] {AV16NroTombo, AV14UndCod, AV9DocNro});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
      }
      // Existence check: cursor 3 looks for any Abt016 row whose document is DocNro and whose
      // DvoNroVolu equals NroItem, under any unit or sequence. The break stops after the first
      // row, so the count ends as 0 or 1.
      AV13QtdItens = 0;
      pr_default.execute(3, new Object[] {AV9DocNro, AV11NroItem});
      while ( (pr_default.getStatus(3) != 101) )
      {
         A22DvoNroVolu = P00285_A22DvoNroVolu[0];
         A5DocNro = P00285_A5DocNro[0];
         A27DvoNroTomb = P00285_A27DvoNroTomb[0];
         A16UndCod = P00285_A16UndCod[0];
         A17DoeNroSequ = P00285_A17DoeNroSequ[0];
         A23DvoNroTomo = P00285_A23DvoNroTomo[0];
         AV13QtdItens = (int)(AV13QtdItens+1);
         if (true) break;
      }
      pr_default.close(3);
      // The item's dependent rows are cleared only when no Abt016 row for it is left. Example: for
      // document 500 and item 3, one remaining row under another unit gives a count of 1, and this
      // whole block is skipped.
      if ( AV13QtdItens == 0 )
      {
         // Only this delete also filters on unit and sequence. The deletes after it match on
         // document and item alone.
         pr_default.execute(4, new Object[] {AV9DocNro, AV14UndCod, AV10DoeNroSequencia, AV11NroItem});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("T0057") ;
         pr_default.execute(5, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
         // Cursor 6 walks every MAT012 row for the document and item. Unlike the single-row loops
         // above, readNext at the end of the body moves on to the next row.
         pr_default.execute(6, new Object[] {AV9DocNro, AV11NroItem});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A241CedNroItem = P00288_A241CedNroItem[0];
            A5DocNro = P00288_A5DocNro[0];
            A248ScdTipEnti = P00288_A248ScdTipEnti[0];
            A249ScdCodEnti = P00288_A249ScdCodEnti[0];
            A242CedNroArti = P00288_A242CedNroArti[0];
            A243CedNroSeqC = P00288_A243CedNroSeqC[0];
            A244CedNroRepC = P00288_A244CedNroRepC[0];
            A245ScdNroAgru = P00288_A245ScdNroAgru[0];
            A246ScdNroSeqS = P00288_A246ScdNroSeqS[0];
            A247ScdNroRepS = P00288_A247ScdNroRepS[0];
            // Only rows whose ScdTipEnti is exactly NU touch MAT005. Val parses the ScdCodEnti
            // text with '.' as the decimal separator, and the int cast drops any fraction. For
            // example, "125" gives 125 and "125.7" also gives 125.
            if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") == 0 )
            {
               AV8CodEntiNum = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
               // Resets the MAT005 row whose ScdNroCom equals that number. ScdSitScd becomes 'DI',
               // the numeric columns become 0, and both date columns get the fixed date written in
               // the statement.
               pr_default.execute(7, new Object[] {AV8CodEntiNum});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
            }
            // Deletes the current MAT012 row using all eight columns read from it, so only that
            // row goes even when several share the document and item.
            pr_default.execute(8, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // Each of the remaining deletes removes every row of one table that has this document and
         // item.
         pr_default.execute(9, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0080") ;
         pr_default.execute(10, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
         // The origin code has to be read before T0068, T0063 and T0060 are deleted below, and it
         // is then passed to garnorex329. Moving this call after those deletes would change what it
         // finds.
         new pimp031(context ).execute(  AV9DocNro,  AV11NroItem, out  AV15VncCodOrigem) ;
         new garnorex329(context ).execute(ref  AV15VncCodOrigem) ;
         pr_default.execute(11, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("T0068") ;
         pr_default.execute(12, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("T0063") ;
         pr_default.execute(13, new Object[] {AV9DocNro, AV11NroItem});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
      }
      // This commits all deletions so far before the edition-level check. The copy and item
      // cleanup is then kept even if the later garnorex045 step fails.
      context.CommitDataStores("garnorex046",pr_default);
      // The counter is reset because it now answers a different question: whether any Abt016 row
      // remains for the document, unit and sequence, whatever its volume or tomo.
      AV13QtdItens = 0;
      pr_default.execute(14, new Object[] {AV9DocNro, AV14UndCod, AV10DoeNroSequencia});
      // Same single-row existence check as before: the break leaves the count at 0 or 1.
      while ( (pr_default.getStatus(14) != 101) )
      {
         A17DoeNroSequ = P002816_A17DoeNroSequ[0];
         A16UndCod = P002816_A16UndCod[0];
         A5DocNro = P002816_A5DocNro[0];
         A27DvoNroTomb = P002816_A27DvoNroTomb[0];
         A22DvoNroVolu = P002816_A22DvoNroVolu[0];
         A23DvoNroTomo = P002816_A23DvoNroTomo[0];
         AV13QtdItens = (int)(AV13QtdItens+1);
         if (true) break;
      }
      pr_default.close(14);
      // garnorex045 is called only when the edition has no copies left.
      if ( AV13QtdItens == 0 )
      {
         new garnorex045(context ).execute(  AV9DocNro,  AV14UndCod,  AV10DoeNroSequencia) ;
      }
      // An exception thrown above leaves the method before this point, so on that path the final
      // commit in cleanup is not reached.
      cleanup();
   }

   public override void cleanup( )
   {
      // This commits again at the end, which covers garnorex045's work and anything not yet committed.
      context.CommitDataStores("garnorex046",pr_default);
      // CloseOpenCursors has an empty body; each cursor is already closed right after its use in
      // executePrivate.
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
   /// Allocates the one-element result buffers and builds pr_default. The Object[][] has one entry
   /// per cursor in index order. SELECT entries list the arrays that getResults fills, and UPDATE
   /// and DELETE entries are empty. A new cursor needs an entry at the same index here, in
   /// getCursors and in def.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00282_A23DvoNroTomo = new short[1] ;
      P00282_A22DvoNroVolu = new int[1] ;
      P00282_A17DoeNroSequ = new short[1] ;
      P00282_A16UndCod = new short[1] ;
      P00282_A5DocNro = new int[1] ;
      P00282_A27DvoNroTomb = new int[1] ;
      AV19CodItem = "";
      GXt_char1 = "";
      P00285_A22DvoNroVolu = new int[1] ;
      P00285_A5DocNro = new int[1] ;
      P00285_A27DvoNroTomb = new int[1] ;
      P00285_A16UndCod = new short[1] ;
      P00285_A17DoeNroSequ = new short[1] ;
      P00285_A23DvoNroTomo = new short[1] ;
      P00288_A241CedNroItem = new int[1] ;
      P00288_A5DocNro = new int[1] ;
      // String buffers start as one empty string, not null.
      P00288_A248ScdTipEnti = new string[] {""} ;
      P00288_A249ScdCodEnti = new string[] {""} ;
      P00288_A242CedNroArti = new short[1] ;
      P00288_A243CedNroSeqC = new short[1] ;
      P00288_A244CedNroRepC = new short[1] ;
      P00288_A245ScdNroAgru = new short[1] ;
      P00288_A246ScdNroSeqS = new short[1] ;
      P00288_A247ScdNroRepS = new short[1] ;
      A248ScdTipEnti = "";
      A249ScdCodEnti = "";
      AV15VncCodOrigem = "";
      P002816_A17DoeNroSequ = new short[1] ;
      P002816_A16UndCod = new short[1] ;
      P002816_A5DocNro = new int[1] ;
      P002816_A27DvoNroTomb = new int[1] ;
      P002816_A22DvoNroVolu = new int[1] ;
      P002816_A23DvoNroTomo = new short[1] ;
      pr_default = new DataStoreProvider(context, new garnorex046__default(),
         new Object[][] {
             new Object[] {
            P00282_A23DvoNroTomo, P00282_A22DvoNroVolu, P00282_A17DoeNroSequ, P00282_A16UndCod, P00282_A5DocNro, P00282_A27DvoNroTomb
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00285_A22DvoNroVolu, P00285_A5DocNro, P00285_A27DvoNroTomb, P00285_A16UndCod, P00285_A17DoeNroSequ, P00285_A23DvoNroTomo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00288_A241CedNroItem, P00288_A5DocNro, P00288_A248ScdTipEnti, P00288_A249ScdCodEnti, P00288_A242CedNroArti, P00288_A243CedNroSeqC, P00288_A244CedNroRepC, P00288_A245ScdNroAgru, P00288_A246ScdNroSeqS, P00288_A247ScdNroRepS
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
            P002816_A17DoeNroSequ, P002816_A16UndCod, P002816_A5DocNro, P002816_A27DvoNroTomb, P002816_A22DvoNroVolu, P002816_A23DvoNroTomo
            }
         }
      );
      // Clears any error code left in the context before the run.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Parameter copies. execute and executeSubmit set them, and executePrivate uses them as query
   /// arguments without changing them.
   /// </summary>
   private short AV14UndCod ;
   private short AV10DoeNroSequencia ;
   private short AV12NroTomo ;
   /// <summary>
   /// Columns of the row last read. Several cursors write into the same fields, so each field holds
   /// whatever the most recent read put there.
   /// </summary>
   private short A23DvoNroTomo ;
   private short A17DoeNroSequ ;
   private short A16UndCod ;
   private short A242CedNroArti ;
   private short A243CedNroSeqC ;
   private short A244CedNroRepC ;
   private short A245ScdNroAgru ;
   private short A246ScdNroSeqS ;
   private short A247ScdNroRepS ;
   private int AV9DocNro ;
   private int AV11NroItem ;
   private int A22DvoNroVolu ;
   private int A5DocNro ;
   private int A27DvoNroTomb ;
   /// <summary>
   /// DvoNroTomb of the deleted Abt016 row; a value of zero or less skips the Abt019 update.
   /// </summary>
   private int AV16NroTombo ;
   /// <summary>
   /// Counter shared by both existence checks; only whether it is 0 matters.
   /// </summary>
   private int AV13QtdItens ;
   private int A241CedNroItem ;
   /// <summary>
   /// Numeric form of ScdCodEnti, used as the MAT005 key.
   /// </summary>
   private int AV8CodEntiNum ;
   private string scmdbuf ;
   private string AV19CodItem ;
   private string GXt_char1 ;
   private string A248ScdTipEnti ;
   private string A249ScdCodEnti ;
   private string AV15VncCodOrigem ;
   /// <summary>
   /// Created in initialize. Its cursor numbers are the indexes of the array returned by
   /// garnorex046__default.getCursors.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Each array has one element, and getResults overwrites index 0 on every fetch. The prefix
   /// names the cursor: P00282 for cursor 0, P00285 for 3, P00288 for 6 and P002816 for 14.
   /// </summary>
   private short[] P00282_A23DvoNroTomo ;
   private int[] P00282_A22DvoNroVolu ;
   private short[] P00282_A17DoeNroSequ ;
   private short[] P00282_A16UndCod ;
   private int[] P00282_A5DocNro ;
   private int[] P00282_A27DvoNroTomb ;
   private int[] P00285_A22DvoNroVolu ;
   private int[] P00285_A5DocNro ;
   private int[] P00285_A27DvoNroTomb ;
   private short[] P00285_A16UndCod ;
   private short[] P00285_A17DoeNroSequ ;
   private short[] P00285_A23DvoNroTomo ;
   private int[] P00288_A241CedNroItem ;
   private int[] P00288_A5DocNro ;
   private string[] P00288_A248ScdTipEnti ;
   private string[] P00288_A249ScdCodEnti ;
   private short[] P00288_A242CedNroArti ;
   private short[] P00288_A243CedNroSeqC ;
   private short[] P00288_A244CedNroRepC ;
   private short[] P00288_A245ScdNroAgru ;
   private short[] P00288_A246ScdNroSeqS ;
   private short[] P00288_A247ScdNroRepS ;
   private short[] P002816_A17DoeNroSequ ;
   private short[] P002816_A16UndCod ;
   private int[] P002816_A5DocNro ;
   private int[] P002816_A27DvoNroTomb ;
   private int[] P002816_A22DvoNroVolu ;
   private short[] P002816_A23DvoNroTomo ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// These fields have the same names as the method parameters, which hide them inside those
   /// methods. aP4_NroTomo is read only by executeUdp.
   /// </summary>
   private int aP0_DocNro ;
   private short aP1_UndCod ;
   private short aP2_DoeNroSequencia ;
   private int aP3_NroItem ;
   private short aP4_NroTomo ;
}

/// <summary>
/// Holds the fifteen SQL statements, their parameter lists, and the copying of result columns into
/// the procedure's buffers.
/// </summary>
public class garnorex046__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The order of this array is the cursor numbering pr_default uses. ForEachCursor wraps the four
   /// SELECTs at indexes 0, 3, 6 and 14, and UpdateCursor wraps each DELETE and UPDATE.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by all instances; cursorDefinitions
   /// fills it only while it is null.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         // Each prm array lists the named parameters of one statement, in the same order as the
         // values passed to pr_default.execute for that cursor.
         Object[] prmP00282;
         prmP00282 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,3,0) ,
         new ParDef("AV10DoeNroSequencia",GXType.Int16,4,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0) ,
         new ParDef("AV12NroTomo",GXType.Int16,4,0)
         };
         Object[] prmP00283;
         prmP00283 = new Object[] {
         new ParDef("A5DocNro",GXType.Int32,9,0) ,
         new ParDef("A16UndCod",GXType.Int16,3,0) ,
         new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
         new ParDef("A22DvoNroVolu",GXType.Int32,9,0) ,
         new ParDef("A23DvoNroTomo",GXType.Int16,4,0)
         };
         Object[] prmP00284;
         prmP00284 = new Object[] {
         new ParDef("AV16NroTombo",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,3,0) ,
         new ParDef("AV9DocNro",GXType.Int32,9,0)
         };
         Object[] prmP00285;
         prmP00285 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP00286;
         prmP00286 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,3,0) ,
         new ParDef("AV10DoeNroSequencia",GXType.Int16,4,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP00287;
         prmP00287 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP00288;
         prmP00288 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP00289;
         prmP00289 = new Object[] {
         new ParDef("AV8CodEntiNum",GXType.Int32,9,0)
         };
         Object[] prmP002810;
         prmP002810 = new Object[] {
         new ParDef("A5DocNro",GXType.Int32,9,0) ,
         new ParDef("A241CedNroItem",GXType.Int32,9,0) ,
         new ParDef("A242CedNroArti",GXType.Int16,4,0) ,
         new ParDef("A243CedNroSeqC",GXType.Int16,4,0) ,
         new ParDef("A244CedNroRepC",GXType.Int16,4,0) ,
         new ParDef("A245ScdNroAgru",GXType.Int16,4,0) ,
         new ParDef("A246ScdNroSeqS",GXType.Int16,4,0) ,
         new ParDef("A247ScdNroRepS",GXType.Int16,4,0)
         };
         Object[] prmP002811;
         prmP002811 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP002812;
         prmP002812 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP002813;
         prmP002813 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP002814;
         prmP002814 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP002815;
         prmP002815 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV11NroItem",GXType.Int32,9,0)
         };
         Object[] prmP002816;
         prmP002816 = new Object[] {
         new ParDef("AV9DocNro",GXType.Int32,9,0) ,
         new ParDef("AV14UndCod",GXType.Int16,3,0) ,
         new ParDef("AV10DoeNroSequencia",GXType.Int16,4,0)
         };
         // Each statement's :name placeholders correspond to the ParDef names in its prm array.
         // The four SELECTs use FOR UPDATE OF, so the rows they read stay locked until the
         // transaction ends.
         def= new CursorDef[] {
             new CursorDef("P00282", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM Abt016 WHERE DocNro = :AV9DocNro and UndCod = :AV14UndCod and DoeNroSequ = :AV10DoeNroSequencia and DvoNroVolu = :AV11NroItem and DvoNroTomo = :AV12NroTomo  FOR UPDATE OF Abt016",true, GxErrorMask.GX_NOMASK, false, this,prmP00282,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00283", "DELETE FROM Abt016  WHERE DocNro = :A5DocNro and UndCod = :A16UndCod and DoeNroSequ = :A17DoeNroSequ and DvoNroVolu = :A22DvoNroVolu and DvoNroTomo = :A23DvoNroTomo", GxErrorMask.GX_NOMASK,prmP00283)
             ,new CursorDef("P00284", "UPDATE Abt019 SET TmbSitCod=3, TmbNumAVov1=1  WHERE (TmbNroTomb = :AV16NroTombo or TmbId = :AV16NroTombo) AND UndCod = :AV14UndCod AND DocNro = :AV9DocNro", GxErrorMask.GX_NOMASK,prmP00284)
             ,new CursorDef("P00285", "SELECT DvoNroVolu, DocNro, DvoNroTomb, UndCod, DoeNroSequ, DvoNroTomo FROM Abt016 WHERE DocNro = :AV9DocNro and DvoNroVolu = :AV11NroItem  FOR UPDATE OF Abt016",true, GxErrorMask.GX_NOMASK, false, this,prmP00285,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00286", "DELETE FROM T0057  WHERE DocNro = :AV9DocNro and UndCod = :AV14UndCod and DoeNroSequ = :AV10DoeNroSequencia and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP00286)
             ,new CursorDef("P00287", "DELETE FROM MAT011  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP00287)
             ,new CursorDef("P00288", "SELECT CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE DocNro = :AV9DocNro and CedNroItem = :AV11NroItem  FOR UPDATE OF MAT012",true, GxErrorMask.GX_NOMASK, false, this,prmP00288,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00289", "UPDATE MAT005 SET ScdSitScd='DI', ScdDocFor=0, ScdDatFor='1753-01-01', ScdDocEnt=0, ScdUndScd=0, ScdDatDis='1753-01-01'  WHERE ScdNroCom = :AV8CodEntiNum", GxErrorMask.GX_NOMASK,prmP00289)
             ,new CursorDef("P002810", "DELETE FROM MAT012  WHERE DocNro = :A5DocNro and CedNroItem = :A241CedNroItem and CedNroArti = :A242CedNroArti and CedNroSeqC = :A243CedNroSeqC and CedNroRepC = :A244CedNroRepC and ScdNroAgru = :A245ScdNroAgru and ScdNroSeqS = :A246ScdNroSeqS and ScdNroRepS = :A247ScdNroRepS", GxErrorMask.GX_NOMASK,prmP002810)
             ,new CursorDef("P002811", "DELETE FROM T0080  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP002811)
             ,new CursorDef("P002812", "DELETE FROM T0062  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP002812)
             ,new CursorDef("P002813", "DELETE FROM T0068  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP002813)
             ,new CursorDef("P002814", "DELETE FROM T0063  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP002814)
             ,new CursorDef("P002815", "DELETE FROM T0060  WHERE DocNro = :AV9DocNro and DexNroItem = :AV11NroItem", GxErrorMask.GX_NOMASK,prmP002815)
             ,new CursorDef("P002816", "SELECT DoeNroSequ, UndCod, DocNro, DvoNroTomb, DvoNroVolu, DvoNroTomo FROM Abt016 WHERE DocNro = :AV9DocNro and UndCod = :AV14UndCod and DoeNroSequ = :AV10DoeNroSequencia  FOR UPDATE OF Abt016",true, GxErrorMask.GX_NOMASK, false, this,prmP002816,2, GxCacheFrequency.OFF ,true,false )
          };
      }
   }

   /// <summary>
   /// Copies the current row of a SELECT cursor into the buffers registered for it in initialize.
   /// Column positions start at 1 and follow the SELECT list, and buf positions follow the array
   /// order in initialize, so reordering either side breaks the mapping. UPDATE and DELETE cursors
   /// return no rows and have no case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               ((short[]) buf[2])[0] = rslt.getShort(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((int[]) buf[4])[0] = rslt.getInt(5) ;
               ((int[]) buf[5])[0] = rslt.getInt(6) ;
               break;
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               ((int[]) buf[2])[0] = rslt.getInt(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((short[]) buf[5])[0] = rslt.getShort(6) ;
               break;
            // ScdTipEnti is read with length 2 and ScdCodEnti with length 40. executePrivate
            // compares the 2-character value with NU.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3, 2) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((short[]) buf[5])[0] = rslt.getShort(6) ;
               ((short[]) buf[6])[0] = rslt.getShort(7) ;
               ((short[]) buf[7])[0] = rslt.getShort(8) ;
               ((short[]) buf[8])[0] = rslt.getShort(9) ;
               ((short[]) buf[9])[0] = rslt.getShort(10) ;
               break;
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((int[]) buf[2])[0] = rslt.getInt(3) ;
               ((int[]) buf[3])[0] = rslt.getInt(4) ;
               ((int[]) buf[4])[0] = rslt.getInt(5) ;
               ((short[]) buf[5])[0] = rslt.getShort(6) ;
               break;
      }
   }

}
}
