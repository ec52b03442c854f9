/*
 * Passes nine report filter values through to a report program and runs it. execute copies the
 * arguments into fields, resets the error code and runs on the calling thread. executeSubmit
 * copies them onto a new instance, gives it its own context set up from the caller's, and queues
 * it on the thread pool. Both paths end in executePrivate, which boxes the fields into an argument
 * array, invokes the report and then calls cleanup. Connections are closed afterwards only when
 * the instance created its own context.
 */
using GeneXus.Application ;
using GeneXus.Cache;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
using GeneXus.Reorg ;
using GeneXus.Resources ;
using GeneXus.Utils;
using System;
using System.Data.Common ;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs the report program lorvevex026, loaded by name at run time, with the nine filter values
   /// unchanged.
   /// </summary>
   public class rimr026 : GXProcedure
   {
      /// <summary>
      /// Creates and owns a fresh context with its data stores loaded, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public rimr026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rimr026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The fields must be set before initialize and executePrivate run, because executePrivate
      /// reads them to build the argument array.
      /// </summary>
      public void execute( string aP0_TipClassificacao ,
                           DateTime aP1_AssDatIni ,
                           DateTime aP2_AssDatFim ,
                           string aP3_CctCod ,
                           string aP4_CodPeriodicidade ,
                           string aP5_TpaCod ,
                           int aP6_ForCod ,
                           string aP7_IndSelEncerradas ,
                           string aP8_ParmValExpressao )
      {
         this.AV2TipClassificacao = aP0_TipClassificacao;
         this.AV3AssDatIni = aP1_AssDatIni;
         this.AV4AssDatFim = aP2_AssDatFim;
         this.AV5CctCod = aP3_CctCod;
         this.AV6CodPeriodicidade = aP4_CodPeriodicidade;
         this.AV7TpaCod = aP5_TpaCod;
         this.AV8ForCod = aP6_ForCod;
         this.AV9IndSelEncerradas = aP7_IndSelEncerradas;
         this.AV10ParmValExpressao = aP8_ParmValExpressao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns as soon as the work is queued, and the values go onto the new instance rather than
      /// this one. Any failure of the queued run goes only to the event log.
      /// </summary>
      public void executeSubmit( string aP0_TipClassificacao ,
                                 DateTime aP1_AssDatIni ,
                                 DateTime aP2_AssDatFim ,
                                 string aP3_CctCod ,
                                 string aP4_CodPeriodicidade ,
                                 string aP5_TpaCod ,
                                 int aP6_ForCod ,
                                 string aP7_IndSelEncerradas ,
                                 string aP8_ParmValExpressao )
      {
         rimr026 objrimr026;
         objrimr026 = new rimr026();
         objrimr026.AV2TipClassificacao = aP0_TipClassificacao;
         objrimr026.AV3AssDatIni = aP1_AssDatIni;
         objrimr026.AV4AssDatFim = aP2_AssDatFim;
         objrimr026.AV5CctCod = aP3_CctCod;
         objrimr026.AV6CodPeriodicidade = aP4_CodPeriodicidade;
         objrimr026.AV7TpaCod = aP5_TpaCod;
         objrimr026.AV8ForCod = aP6_ForCod;
         objrimr026.AV9IndSelEncerradas = aP7_IndSelEncerradas;
         objrimr026.AV10ParmValExpressao = aP8_ParmValExpressao;
         // Hands this instance's context settings to the new context before initialize resets its
         // error code.
         objrimr026.context.SetSubmitInitialConfig(context);
         objrimr026.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objrimr026);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimr026)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The order and types must match lorvevex026's execute signature exactly. The lookup is by
         // reflection, so a mismatch fails only at run time. The casts set the boxed types used to
         // pick the method.
         args = new Object[] {(String)AV2TipClassificacao,(DateTime)AV3AssDatIni,(DateTime)AV4AssDatFim,(String)AV5CctCod,(String)AV6CodPeriodicidade,(String)AV7TpaCod,(int)AV8ForCod,(String)AV9IndSelEncerradas,(String)AV10ParmValExpressao};
         // Passing this context into lorvevex026's constructor makes the report share the caller's
         // context and connections.
         GeneXus.Metadata.ClassLoader.Execute("lorvevex026","GeneXus.Programs","lorvevex026", new Object[] {(Object)(context)}, "execute", (Object)(this.args)) ;
         // Runs only if the report returns normally. An exception skips cleanup and reaches the
         // caller of execute or executePrivateCatch.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is set to true only by the constructor that creates its own context, so a
         // borrowed context keeps its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears any error code left in the context by an earlier run before the report starts.
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private string AV2TipClassificacao ;
      private string AV5CctCod ;
      private string AV6CodPeriodicidade ;
      private string AV7TpaCod ;
      private string AV9IndSelEncerradas ;
      private string AV10ParmValExpressao ;
      private DateTime AV3AssDatIni ;
      private DateTime AV4AssDatFim ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Rebuilt on every run from the current field values.
      /// </summary>
      private Object[] args ;
   }

}
