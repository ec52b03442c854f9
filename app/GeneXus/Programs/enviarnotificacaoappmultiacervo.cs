/*
 * Sends a device token, a device type and a message text to the notification web service client
 * and hands back the short result that client returns. Each entry point copies the inputs into
 * instance fields and calls initialize, which builds a fresh location and service client. It then
 * runs executePrivate, which sets the endpoint, makes the call and runs cleanup. execute and
 * executeUdp run on the calling thread, while executeSubmit fills a new instance and queues its
 * run on the thread pool, where exceptions are logged instead of reaching the caller. initialize
 * must run before executePrivate, because executePrivate uses the objects it creates.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Locations;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Sends a push notification to a mobile device through the
   /// EmitirNotificacaoAPPMultiAcervoWebService web service and returns its result code.
   /// </summary>
   public class enviarnotificacaoappmultiacervo : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that creates its own context and loads the data stores. IsMain is
      /// set so that cleanup closes this context's connections.
      /// </summary>
      public enviarnotificacaoappmultiacervo( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for calls from other programs: it shares the caller's context, and with IsMain
      /// false cleanup leaves that context's connections open.
      /// </summary>
      public enviarnotificacaoappmultiacervo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3 is the value the service returns, passed back unchanged. No code is interpreted here.
      /// </summary>
      public void execute( String aP0_ParmTokenDispositivo ,
                           short aP1_ParmTipoDispositivo ,
                           String aP2_ParmMensagem ,
                           out short aP3_Retorno )
      {
         this.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         this.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         this.AV10ParmMensagem = aP2_ParmMensagem;
         this.AV11Retorno = 0 ;
         initialize();
         executePrivate();
         aP3_Retorno=this.AV11Retorno;
      }

      /// <summary>
      /// Follows the same steps as execute, but gives the service result back as the return value
      /// instead of through an out parameter.
      /// </summary>
      public short executeUdp( String aP0_ParmTokenDispositivo ,
                               short aP1_ParmTipoDispositivo ,
                               String aP2_ParmMensagem )
      {
         this.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         this.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         this.AV10ParmMensagem = aP2_ParmMensagem;
         this.AV11Retorno = 0 ;
         initialize();
         executePrivate();
         aP3_Retorno=this.AV11Retorno;
         return AV11Retorno ;
      }

      /// <summary>
      /// Runs the call in the background: a new instance made with the parameterless constructor
      /// gets the inputs and is initialized here, then queued on the thread pool, so this method
      /// returns without waiting for the call.
      /// </summary>
      public void executeSubmit( String aP0_ParmTokenDispositivo ,
                                 short aP1_ParmTipoDispositivo ,
                                 String aP2_ParmMensagem ,
                                 out short aP3_Retorno )
      {
         enviarnotificacaoappmultiacervo objenviarnotificacaoappmultiacervo;
         objenviarnotificacaoappmultiacervo = new enviarnotificacaoappmultiacervo();
         objenviarnotificacaoappmultiacervo.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         objenviarnotificacaoappmultiacervo.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         objenviarnotificacaoappmultiacervo.AV10ParmMensagem = aP2_ParmMensagem;
         objenviarnotificacaoappmultiacervo.AV11Retorno = 0 ;
         objenviarnotificacaoappmultiacervo.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objenviarnotificacaoappmultiacervo.executePrivateCatch));
         aP3_Retorno=this.AV11Retorno;
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit. Any exception from the run is written to the
      /// event log under "Design" and is not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV12Location = SoapParm.getlocation(context, "EmitirNotificacaoAPPMultiAcervoWebService") ;
         // The host, base path and port from the named location are replaced with fixed values, so
         // those three settings in its configuration have no effect here.
         AV12Location.Host = "www.notificacoes.example";
         AV12Location.BaseUrl = "appmultiacervo/servlet/";
         AV12Location.Port = 80;
         // Token and message are trimmed at both ends before sending, and the device type is
         // passed as given.
         AV11Retorno = AV13EmitirNotificacaoAPPMultiAcervoWebService.execute( StringUtil.Trim( AV8ParmTokenDispositivo), AV9ParmTipoDispositivo, StringUtil.Trim( AV10ParmMensagem))
         ;
         // cleanup runs only after the service call returns normally; if the call throws, cleanup
         // is skipped and the exception goes to the caller or, on the submitted path, to
         // executePrivateCatch.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends through
      /// exitApplication.
      /// </summary>
      protected void cleanup( )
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
         AV12Location = new GeneXus.Utils.GxLocation();
         // The service object is created on each run with that run's context.
         AV13EmitirNotificacaoAPPMultiAcervoWebService = new SdtEmitirNotificacaoAPPMultiAcervoWebService(context);
         /* GeneXus formulas */
         /* Output Parameter */
         context.Gx_err = 0;
      }

      private short AV9ParmTipoDispositivo ;
      /// <summary>
      /// Starts at 0 in every entry point and holds the service result once executePrivate has run.
      /// </summary>
      private short AV11Retorno ;
      private string AV8ParmTokenDispositivo ;
      private string AV10ParmMensagem ;
      private short aP3_Retorno ;
      private GeneXus.Utils.GxLocation AV12Location ;
      private SdtEmitirNotificacaoAPPMultiAcervoWebService AV13EmitirNotificacaoAPPMultiAcervoWebService ;
   }

}
