/*
 * Loads a typed collection from a JSON string kept in the web session under "BI_Multiacervo" and
 * hands it to the caller. execute returns it through an out parameter and executeUdp returns it
 * directly. executeSubmit runs the same work on a thread-pool thread using a separate instance.
 * Each path must create the collection and call initialize before executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Http;

namespace GeneXus.Programs {
   public class aretornasdtsessaoacervo : GXProcedure
   {
      /// <summary>
      /// Standalone use gets its own context with data stores loaded, and IsMain is set so cleanup
      /// closes that context's connections.
      /// </summary>
      public aretornasdtsessaoacervo( )
      {
         context = new GxContext();

         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public aretornasdtsessaoacervo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_SdtRolAcervoSessao )
      {
         // The collection must exist before executePrivate, which clears and fills it in place.
         this.AV8SdtRolAcervoSessao = new GxObjectCollection( context, "SdtAcervoTipoDocumento", "Multiacervo", "SdtSdtAcervoTipoDocumento", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
      }

      public IGxCollection executeUdp( )
      {
         this.AV8SdtRolAcervoSessao = new GxObjectCollection( context, "SdtAcervoTipoDocumento", "Multiacervo", "SdtSdtAcervoTipoDocumento", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
         return AV8SdtRolAcervoSessao ;
      }

      public void executeSubmit( out IGxCollection aP0_SdtRolAcervoSessao )
      {
         aretornasdtsessaoacervo objaretornasdtsessaoacervo;
         objaretornasdtsessaoacervo = new aretornasdtsessaoacervo();
         objaretornasdtsessaoacervo.AV8SdtRolAcervoSessao = new GxObjectCollection( context, "SdtAcervoTipoDocumento", "Multiacervo", "SdtSdtAcervoTipoDocumento", "GeneXus.Programs") ;
         objaretornasdtsessaoacervo.initialize();
         // The queued instance runs executePrivateCatch, so exceptions are written to the event
         // log instead of reaching a caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objaretornasdtsessaoacervo.executePrivateCatch));
         aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
      }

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
         // Clearing first means a missing or blank session value yields an empty collection.
         AV8SdtRolAcervoSessao.Clear();
         // RTrim makes a value of only spaces count as absent, so FromJSonString is never given
         // it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("BI_Multiacervo"))) )
         {
            AV8SdtRolAcervoSessao.FromJSonString(AV9WebSession.Get("BI_Multiacervo"));
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.CloseOpenCursors();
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
         // The session object is created here, so initialize must run before executePrivate reads
         // it.
         AV9WebSession = new GxWebSession( context);
         context.Gx_err = 0;
      }

      private GxWebSession AV9WebSession ;
      private IGxCollection aP0_SdtRolAcervoSessao ;
      [ObjectCollection(ItemType=typeof( SdtSdtAcervoTipoDocumento ))]
      private IGxCollection AV8SdtRolAcervoSessao ;
   }

}
