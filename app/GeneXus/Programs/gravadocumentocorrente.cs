/*
 * Stores a document item in the user's session as XML under the key "MultiAcervoDocumento", either
 * on the calling thread through execute or on a thread-pool thread through executeSubmit. Both
 * paths set the item field and call initialize to fetch the session. executePrivate then writes
 * the value and calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class gravadocumentocorrente : GXProcedure {
      public gravadocumentocorrente( )
      {
         // This constructor builds its own context and marks the instance as main, so cleanup
         // closes that context's connections. The constructor taking a context borrows the
         // caller's context and leaves its connections open.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravadocumentocorrente( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( SdtSdtItemDeDocumento aP0_SdtItemDeDocumento )
      {
         this.AV10SdtItemDeDocumento = aP0_SdtItemDeDocumento;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtSdtItemDeDocumento aP0_SdtItemDeDocumento )
      {
         gravadocumentocorrente objgravadocumentocorrente;
         objgravadocumentocorrente = new gravadocumentocorrente();
         objgravadocumentocorrente.AV10SdtItemDeDocumento = aP0_SdtItemDeDocumento;
         // The background instance copies submit settings from this context before initialize
         // runs, so its session lookup uses that configured context.
         objgravadocumentocorrente.context.SetSubmitInitialConfig(context);
         objgravadocumentocorrente.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgravadocumentocorrente);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravadocumentocorrente)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Writing under a fixed key replaces any earlier value, so the session keeps only the
         // latest item.
         AV11Sessao.Set("MultiAcervoDocumento", AV10SdtItemDeDocumento.ToXml(false, true, "SdtItemDeDocumento", "Multiacervo"));
         cleanup();
      }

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

      public override void initialize( )
      {
         AV11Sessao = context.GetSession();
         // The error code is reset to zero at the start of each run.
         context.Gx_err = 0;
      }

      private GeneXus.Http.IGxSession AV11Sessao ;
      private SdtSdtItemDeDocumento AV10SdtItemDeDocumento ;
   }

}
