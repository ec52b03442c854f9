/*
 * Hands twelve report filter values (a date range, indicator and list strings, a unit code, a
 * supplier code and a document number range) to lorvevex067 and runs it. execute keeps the values
 * on this instance and runs at once, while executeSubmit copies them onto a new instance with its
 * own context and queues that instance on the thread pool. Both paths call initialize before
 * executePrivate, which packs the stored fields into the argument array, invokes the program and
 * then calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Entry wrapper that passes the report filters, in a fixed order, to the lorvevex067 program,
   /// either on the caller's thread or in the background.
   /// </summary>
   public class rimr067 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and marks the instance as main so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public rimr067( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rimr067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread and returns only after lorvevex067 and cleanup have finished;
      /// the values overwrite any left on this instance by an earlier call.
      /// </summary>
      public void execute( DateTime aP0_ParmDatInicial ,
                           DateTime aP1_ParmDatFinal ,
                           string aP2_ParmIndTodosAquisicao ,
                           string aP3_ParmRolTipAquisicao ,
                           string aP4_ParmIndTodosTipDocumento ,
                           string aP5_ParmRolTipDocumento ,
                           string aP6_ParmIndTodasUnidades ,
                           short aP7_ParmCodUnidade ,
                           string aP8_ParmIndExibirNulos ,
                           int aP9_ParmCodFornecedor ,
                           int aP10_ParmNroDocumentoInicial ,
                           int aP11_ParmNroDocumentoFinal )
      {
         this.AV2ParmDatInicial = aP0_ParmDatInicial;
         this.AV3ParmDatFinal = aP1_ParmDatFinal;
         this.AV4ParmIndTodosAquisicao = aP2_ParmIndTodosAquisicao;
         this.AV5ParmRolTipAquisicao = aP3_ParmRolTipAquisicao;
         this.AV6ParmIndTodosTipDocumento = aP4_ParmIndTodosTipDocumento;
         this.AV7ParmRolTipDocumento = aP5_ParmRolTipDocumento;
         this.AV8ParmIndTodasUnidades = aP6_ParmIndTodasUnidades;
         this.AV9ParmCodUnidade = aP7_ParmCodUnidade;
         this.AV10ParmIndExibirNulos = aP8_ParmIndExibirNulos;
         this.AV11ParmCodFornecedor = aP9_ParmCodFornecedor;
         this.AV12ParmNroDocumentoInicial = aP10_ParmNroDocumentoInicial;
         this.AV13ParmNroDocumentoFinal = aP11_ParmNroDocumentoFinal;
         initialize();
         executePrivate();
      }

      public void executeSubmit( DateTime aP0_ParmDatInicial ,
                                 DateTime aP1_ParmDatFinal ,
                                 string aP2_ParmIndTodosAquisicao ,
                                 string aP3_ParmRolTipAquisicao ,
                                 string aP4_ParmIndTodosTipDocumento ,
                                 string aP5_ParmRolTipDocumento ,
                                 string aP6_ParmIndTodasUnidades ,
                                 short aP7_ParmCodUnidade ,
                                 string aP8_ParmIndExibirNulos ,
                                 int aP9_ParmCodFornecedor ,
                                 int aP10_ParmNroDocumentoInicial ,
                                 int aP11_ParmNroDocumentoFinal )
      {
         rimr067 objrimr067;
         // The parameterless constructor gives the queued run a separate context, and the values
         // go onto that new object, so this instance's fields stay unchanged.
         objrimr067 = new rimr067();
         objrimr067.AV2ParmDatInicial = aP0_ParmDatInicial;
         objrimr067.AV3ParmDatFinal = aP1_ParmDatFinal;
         objrimr067.AV4ParmIndTodosAquisicao = aP2_ParmIndTodosAquisicao;
         objrimr067.AV5ParmRolTipAquisicao = aP3_ParmRolTipAquisicao;
         objrimr067.AV6ParmIndTodosTipDocumento = aP4_ParmIndTodosTipDocumento;
         objrimr067.AV7ParmRolTipDocumento = aP5_ParmRolTipDocumento;
         objrimr067.AV8ParmIndTodasUnidades = aP6_ParmIndTodasUnidades;
         objrimr067.AV9ParmCodUnidade = aP7_ParmCodUnidade;
         objrimr067.AV10ParmIndExibirNulos = aP8_ParmIndExibirNulos;
         objrimr067.AV11ParmCodFornecedor = aP9_ParmCodFornecedor;
         objrimr067.AV12ParmNroDocumentoInicial = aP10_ParmNroDocumentoInicial;
         objrimr067.AV13ParmNroDocumentoFinal = aP11_ParmNroDocumentoFinal;
         // The new context is set up from the caller's context before the work is queued.
         objrimr067.context.SetSubmitInitialConfig(context);
         objrimr067.initialize();
         // This returns as soon as the item is queued, so the caller gets no result and learns of
         // failures only through the event log written in executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ),(Object)(objrimr067));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rimr067)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Position and boxed type both matter: for example the unit code is boxed as a short,
         // eighth in the array, so the target's eighth parameter must take a short.
         args = new Object[] {(DateTime)AV2ParmDatInicial,(DateTime)AV3ParmDatFinal,(string)AV4ParmIndTodosAquisicao,(string)AV5ParmRolTipAquisicao,(string)AV6ParmIndTodosTipDocumento,(string)AV7ParmRolTipDocumento,(string)AV8ParmIndTodasUnidades,(short)AV9ParmCodUnidade,(string)AV10ParmIndExibirNulos,(int)AV11ParmCodFornecedor,(int)AV12ParmNroDocumentoInicial,(int)AV13ParmNroDocumentoFinal} ;
         // lorvevex067 is resolved by name at run time and its execute method is invoked with this
         // context and args, so args must keep the same order and types as that method's
         // parameters.
         ClassLoader.Execute("lorvevex067","GeneXus.Programs","lorvevex067", new Object[] {context }, "execute", args);
         // Reached only when Execute returns normally; if it throws, cleanup is skipped and the
         // exception goes to the caller or to executePrivateCatch.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // True for instances made by the parameterless constructor, including those queued by
         // executeSubmit, so background runs close their own connections.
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
         // Clears the context's error code before each run so that a value left by earlier work is
         // not seen as this run's result.
         context.Gx_err = 0;
      }

      /// <summary>
      /// These fields carry the filter values from execute or executeSubmit to executePrivate,
      /// which reads them only when it builds args.
      /// </summary>
      private short AV9ParmCodUnidade ;
      private int AV11ParmCodFornecedor ;
      private int AV12ParmNroDocumentoInicial ;
      private int AV13ParmNroDocumentoFinal ;
      private string AV4ParmIndTodosAquisicao ;
      private string AV5ParmRolTipAquisicao ;
      private string AV6ParmIndTodosTipDocumento ;
      private string AV7ParmRolTipDocumento ;
      private string AV8ParmIndTodasUnidades ;
      private string AV10ParmIndExibirNulos ;
      private DateTime AV2ParmDatInicial ;
      private DateTime AV3ParmDatFinal ;
      private IGxDataStore dsDefault ;
      private object[] args ;
   }

}
