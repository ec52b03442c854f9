/*
 * Sends a notification request through a web-service client and returns the client's short result.
 * execute copies the token, device type and message into fields. initialize creates the client and
 * a location object, and executePrivate then makes the call. Before calling, executePrivate
 * fetches the location registered under the service name and overrides its host, base URL and
 * port. executeSubmit runs the same work on a thread pool thread using a separate instance.
 * cleanup closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class enviarnotificacaoappmultiacervo : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance builds its own context and loads data stores, and IsMain
      /// makes cleanup close that context's connections at the end.
      /// </summary>
      public enviarnotificacaoappmultiacervo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public enviarnotificacaoappmultiacervo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmTokenDispositivo ,
                           short aP1_ParmTipoDispositivo ,
                           string aP2_ParmMensagem ,
                           out short aP3_Retorno )
      {
         this.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         this.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         this.AV10ParmMensagem = aP2_ParmMensagem;
         // The result starts at 0 and keeps that value until the client call in executePrivate
         // assigns it.
         this.AV11Retorno = 0 ;
         // initialize must run before executePrivate, since it creates the client object that
         // executePrivate calls.
         initialize();
         executePrivate();
         aP3_Retorno=this.AV11Retorno;
      }

      public short executeUdp( string aP0_ParmTokenDispositivo ,
                               short aP1_ParmTipoDispositivo ,
                               string aP2_ParmMensagem )
      {
         execute(aP0_ParmTokenDispositivo, aP1_ParmTipoDispositivo, aP2_ParmMensagem, out aP3_Retorno);
         return AV11Retorno ;
      }

      public void executeSubmit( string aP0_ParmTokenDispositivo ,
                                 short aP1_ParmTipoDispositivo ,
                                 string aP2_ParmMensagem ,
                                 out short aP3_Retorno )
      {
         enviarnotificacaoappmultiacervo objenviarnotificacaoappmultiacervo;
         objenviarnotificacaoappmultiacervo = new enviarnotificacaoappmultiacervo();
         objenviarnotificacaoappmultiacervo.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         objenviarnotificacaoappmultiacervo.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         objenviarnotificacaoappmultiacervo.AV10ParmMensagem = aP2_ParmMensagem;
         objenviarnotificacaoappmultiacervo.AV11Retorno = 0 ;
         objenviarnotificacaoappmultiacervo.context.SetSubmitInitialConfig(context);
         objenviarnotificacaoappmultiacervo.initialize();
         // The work runs on a pool thread with the separate instance as its state, and that
         // instance's context is configured from this one. Exceptions there are caught and written
         // to the event log, not raised to this caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objenviarnotificacaoappmultiacervo);
         aP3_Retorno=this.AV11Retorno;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((enviarnotificacaoappmultiacervo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The host, base URL and port set below replace the values stored under this service
         // name, and the port is always 80.
         AV12Location = SoapParm.getlocation( context, "EmitirNotificacaoAPPMultiAcervoWebService");
         AV12Location.Host = "www.notificacoes.example";
         AV12Location.BaseUrl = "appmultiacervo/servlet/";
         AV12Location.Port = 80;
         // Surrounding blanks are trimmed from the token and message, so " abc " is sent as "abc";
         // the device type passes unchanged.
         AV11Retorno = AV13EmitirNotificacaoAPPMultiAcervoWebService.execute(  StringUtil.Trim( AV8ParmTokenDispositivo),  AV9ParmTipoDispositivo,  StringUtil.Trim( AV10ParmMensagem));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections, so a context shared
         // with a caller stays usable.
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
         AV12Location = new GxLocation();
         AV13EmitirNotificacaoAPPMultiAcervoWebService = new SdtEmitirNotificacaoAPPMultiAcervoWebService(context);
         context.Gx_err = 0;
      }

      private short AV9ParmTipoDispositivo ;
      private short AV11Retorno ;
      private string AV8ParmTokenDispositivo ;
      private string AV10ParmMensagem ;
      private SdtEmitirNotificacaoAPPMultiAcervoWebService AV13EmitirNotificacaoAPPMultiAcervoWebService ;
      private short aP3_Retorno ;
      private GxLocation AV12Location ;
   }

}
