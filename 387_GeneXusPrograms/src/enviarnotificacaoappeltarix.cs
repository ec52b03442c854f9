/*
 * Sends a push notification for one device by calling a SOAP web service proxy. execute copies the
 * token, device type and message into fields, and initialize creates the location and proxy
 * objects. executePrivate then points the location at a fixed host, calls the proxy and stores its
 * short result. executeUdp wraps execute to hand that result back directly, while executeSubmit
 * runs the same steps on a new instance on a thread-pool thread. cleanup closes connections only
 * when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs{
   public class enviarnotificacaoappeltarix : GXProcedure
   {
      public enviarnotificacaoappeltarix( )
      {
         // Used when the procedure runs on its own: it creates and owns its context, so IsMain is
         // set and cleanup will close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public enviarnotificacaoappeltarix( IGxContext context )
      {
         // Shares the caller's context; IsMain stays false so cleanup leaves the caller's
         // connections open.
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
         this.AV11Retorno = 0 ;
         // initialize must run before executePrivate because it creates the location and proxy
         // objects that executePrivate uses.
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
         enviarnotificacaoappeltarix objenviarnotificacaoappeltarix;
         objenviarnotificacaoappeltarix = new enviarnotificacaoappeltarix();
         objenviarnotificacaoappeltarix.AV8ParmTokenDispositivo = aP0_ParmTokenDispositivo;
         objenviarnotificacaoappeltarix.AV9ParmTipoDispositivo = aP1_ParmTipoDispositivo;
         objenviarnotificacaoappeltarix.AV10ParmMensagem = aP2_ParmMensagem;
         objenviarnotificacaoappeltarix.AV11Retorno = 0 ;
         // The new instance built its own context, so the caller's settings are copied into it
         // before initialize creates the proxy on it.
         objenviarnotificacaoappeltarix.context.SetSubmitInitialConfig(context);
         objenviarnotificacaoappeltarix.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objenviarnotificacaoappeltarix);
         aP3_Retorno=this.AV11Retorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((enviarnotificacaoappeltarix)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV12Location = SoapParm.getlocation( context, "EmitirNotificacaoAPPEltaRixWebService") ;
         // The location is first fetched by name from configuration, then host, base URL and port
         // are overwritten, so these three values apply whatever was configured.
         AV12Location.Host = "www.push-service.example";
         AV12Location.BaseUrl = "appeltarix/servlet/";
         AV12Location.Port = 80;
         // Token and message are trimmed of surrounding spaces before sending, and the web
         // service's short return value becomes the procedure's result.
         AV11Retorno = AV13EmitirNotificacaoAPPEltaRixWebService.execute( StringUtil.Trim( AV8ParmTokenDispositivo), AV9ParmTipoDispositivo, StringUtil.Trim( AV10ParmMensagem));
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV12Location = new GeneXus.Utils.GxLocation();
         AV13EmitirNotificacaoAPPEltaRixWebService = new SdtEmitirNotificacaoAPPEltaRixWebService(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9ParmTipoDispositivo ;
      private short AV11Retorno ;
      private string AV8ParmTokenDispositivo ;
      private string AV10ParmMensagem ;
      private SdtEmitirNotificacaoAPPEltaRixWebService AV13EmitirNotificacaoAPPEltaRixWebService ;
      private short aP3_Retorno ;
      private GeneXus.Utils.GxLocation AV12Location ;
   }

}
