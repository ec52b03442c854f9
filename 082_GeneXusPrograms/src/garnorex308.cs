/*
 * Finds an author name for a document number. It reads the document's first row, then visits every
 * dictionary row tied to that document's TidCodDici value. For each dictionary row it takes the
 * first catalog entry of the document at that sequence. When that entry's entity type is "AT", it
 * fetches the first row for the parsed entity code, and that row's text becomes the result. The
 * four nested cursors share one data store provider built in initialize, so initialize must run
 * before executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class garnorex308 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context and loads the data stores, so IsMain
      /// is true and cleanup closes this context's connections at the end.
      /// </summary>
      public garnorex308( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls in: it shares the caller's context, and IsMain stays false
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex308( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread: inputs go into fields, initialize builds the cursors,
      /// executePrivate does the lookup, and the name it leaves in AV13NomAutor is copied out. The
      /// result is empty when no step finds a row.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_ParTipForm ,
                           out string aP2_NomAutor )
      {
         this.AV11DocNro = aP0_DocNro;
         this.AV15ParTipForm = aP1_ParTipForm;
         this.AV13NomAutor = "" ;
         initialize();
         executePrivate();
         aP2_NomAutor=this.AV13NomAutor;
      }

      /// <summary>
      /// Function-style wrapper that returns the name directly; the out argument of execute lands
      /// in the aP2_NomAutor field.
      /// </summary>
      public string executeUdp( int aP0_DocNro ,
                                string aP1_ParTipForm )
      {
         execute(aP0_DocNro, aP1_ParTipForm, out aP2_NomAutor);
         return AV13NomAutor ;
      }

      /// <summary>
      /// Queues the lookup on a thread pool thread in a fresh instance that gets its own context,
      /// set up from this one by SetSubmitInitialConfig, and is initialized before queuing. The
      /// call returns without waiting, and the out value is read from this instance's AV13NomAutor,
      /// not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 string aP1_ParTipForm ,
                                 out string aP2_NomAutor )
      {
         garnorex308 objpabp308;
         objpabp308 = new garnorex308();
         objpabp308.AV11DocNro = aP0_DocNro;
         objpabp308.AV15ParTipForm = aP1_ParTipForm;
         objpabp308.AV13NomAutor = "" ;
         objpabp308.context.SetSubmitInitialConfig(context);
         objpabp308.initialize();
         // The new instance is the state object, so executePrivateCatch runs the lookup on it
         // rather than on this instance.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp308);
         aP2_NomAutor=this.AV13NomAutor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex308)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Starts empty so that a document with no matching rows yields an empty name.
         AV13NomAutor = "" ;
         /* Using cursor P00502 */
         pr_default.execute(0, new Object[] {AV11DocNro});
         // Every loop here runs until its cursor's status is 101, and only then stops reading that
         // cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P00502_A1TidCod[0] ;
            A5DocNro = P00502_A5DocNro[0] ;
            A939TidCodDici = P00502_A939TidCodDici[0] ;
            A518DocTipRegi = P00502_A518DocTipRegi[0] ;
            A939TidCodDici = P00502_A939TidCodDici[0] ;
            /* Using cursor P00503 */
            pr_default.execute(1, new Object[] {A939TidCodDici});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A198DicTipMate = P00503_A198DicTipMate[0] ;
               A199DicNroSequ = P00503_A199DicNroSequ[0] ;
               A201DicNroEtiq = P00503_A201DicNroEtiq[0] ;
               /* Using cursor P00504 */
               pr_default.execute(2, new Object[] {A5DocNro, A199DicNroSequ});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A243CedNroSeqC = P00504_A243CedNroSeqC[0] ;
                  A247ScdNroRepS = P00504_A247ScdNroRepS[0] ;
                  A246ScdNroSeqS = P00504_A246ScdNroSeqS[0] ;
                  A245ScdNroAgru = P00504_A245ScdNroAgru[0] ;
                  A244CedNroRepC = P00504_A244CedNroRepC[0] ;
                  A242CedNroArti = P00504_A242CedNroArti[0] ;
                  A241CedNroItem = P00504_A241CedNroItem[0] ;
                  A249ScdCodEnti = P00504_A249ScdCodEnti[0] ;
                  A248ScdTipEnti = P00504_A248ScdTipEnti[0] ;
                  // The entity code text is parsed as a number with "." as the decimal separator,
                  // and the int cast drops any fraction; "00042" gives 42.
                  AV16AutNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
                  // Only an entity type of exactly "AT" leads to a name lookup; any other type
                  // leaves AV13NomAutor unchanged.
                  if ( StringUtil.StrCmp(A248ScdTipEnti, "AT") == 0 )
                  {
                     /* Using cursor P00505 */
                     pr_default.execute(3, new Object[] {AV16AutNro});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A255AtdNro = P00505_A255AtdNro[0] ;
                        A380AtdDesIden = P00505_A380AtdDesIden[0] ;
                        AV13NomAutor = A380AtdDesIden;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Each inner cursor is closed before its parent moves on, so the same index
                     // can be reopened with new parameters on the next pass.
                     pr_default.close(3);
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Cleanup runs at the end of executePrivate itself, so both the direct and the queued
         // path release their resources.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context; exitApplication
      /// is called either way.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Creates the one-element row buffers and the provider that fills them. Each inner array
      /// lists one cursor's buffers in the index order 0 to 3 used by pr_default.execute, and a
      /// buffer's position is the slot that column is written to. Reordering them would put column
      /// values into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00502_A1TidCod = new string[] {""} ;
         P00502_A5DocNro = new int[1] ;
         P00502_A939TidCodDici = new string[] {""} ;
         P00502_A518DocTipRegi = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         A518DocTipRegi = "";
         P00503_A198DicTipMate = new string[] {""} ;
         P00503_A199DicNroSequ = new short[1] ;
         P00503_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         P00504_A5DocNro = new int[1] ;
         P00504_A243CedNroSeqC = new short[1] ;
         P00504_A247ScdNroRepS = new short[1] ;
         P00504_A246ScdNroSeqS = new short[1] ;
         P00504_A245ScdNroAgru = new short[1] ;
         P00504_A244CedNroRepC = new short[1] ;
         P00504_A242CedNroArti = new short[1] ;
         P00504_A241CedNroItem = new int[1] ;
         P00504_A249ScdCodEnti = new string[] {""} ;
         P00504_A248ScdTipEnti = new string[] {""} ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         P00505_A255AtdNro = new int[1] ;
         P00505_A380AtdDesIden = new string[] {""} ;
         A380AtdDesIden = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex308__default(),
            new Object[][] {
                new Object[] {
               P00502_A1TidCod, P00502_A5DocNro, P00502_A939TidCodDici, P00502_A518DocTipRegi
               }
               , new Object[] {
               P00503_A198DicTipMate, P00503_A199DicNroSequ, P00503_A201DicNroEtiq
               }
               , new Object[] {
               P00504_A5DocNro, P00504_A243CedNroSeqC, P00504_A247ScdNroRepS, P00504_A246ScdNroSeqS, P00504_A245ScdNroAgru, P00504_A244CedNroRepC, P00504_A242CedNroArti, P00504_A241CedNroItem, P00504_A249ScdCodEnti, P00504_A248ScdTipEnti
               }
               , new Object[] {
               P00505_A255AtdNro, P00505_A380AtdDesIden
               }
            }
         );
         // Clears any error code left on a context that may be shared with a caller.
         context.Gx_err = 0;
      }

      private short A199DicNroSequ ;
      private short A243CedNroSeqC ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private int AV11DocNro ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private int AV16AutNro ;
      private int A255AtdNro ;
      private string AV15ParTipForm ;
      private string AV13NomAutor ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A518DocTipRegi ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string A380AtdDesIden ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P0050x array holds the current row's value of one column, copied into the matching A
      /// field in executePrivate.
      /// </summary>
      private string[] P00502_A1TidCod ;
      private int[] P00502_A5DocNro ;
      private string[] P00502_A939TidCodDici ;
      private string[] P00502_A518DocTipRegi ;
      private string[] P00503_A198DicTipMate ;
      private short[] P00503_A199DicNroSequ ;
      private string[] P00503_A201DicNroEtiq ;
      private int[] P00504_A5DocNro ;
      private short[] P00504_A243CedNroSeqC ;
      private short[] P00504_A247ScdNroRepS ;
      private short[] P00504_A246ScdNroSeqS ;
      private short[] P00504_A245ScdNroAgru ;
      private short[] P00504_A244CedNroRepC ;
      private short[] P00504_A242CedNroArti ;
      private int[] P00504_A241CedNroItem ;
      private string[] P00504_A249ScdCodEnti ;
      private string[] P00504_A248ScdTipEnti ;
      private int[] P00505_A255AtdNro ;
      private string[] P00505_A380AtdDesIden ;
      private string aP2_NomAutor ;
   }

}
