/*
 * Returns the item-donation structure kept as XML in the session under "MultiAcervoDoacao".
 * execute creates an empty object, initialize fetches the session, and executePrivate fills the
 * object from the session XML before running cleanup. executeSubmit does the same work on a
 * thread-pool thread using a new instance and logs any exception instead of throwing it.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class ledoacaocorrente : GXProcedure {
      public ledoacaocorrente( )
      {
         // Builds its own context and loads the data stores, so this instance counts as main and
         // cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public ledoacaocorrente( IGxContext context )
      {
         // Reuses the caller's context; with IsMain false, cleanup leaves that context's
         // connections open.
         this.context = context;
         IsMain = false;
      }
      public void release() {
      }
      public void execute( out SdtSdtItemDoacao aP0_SdtIndividuoItemDoacao )
      {
         AV9SdtIndividuoItemDoacao = new SdtSdtItemDoacao(context);
         initialize();
         executePrivate();
         aP0_SdtIndividuoItemDoacao=AV9SdtIndividuoItemDoacao;
      }

      public SdtSdtItemDoacao executeUdp( )
      {
         // The out value lands in a field, and the method returns the same object that execute
         // filled.
         execute(out aP0_SdtIndividuoItemDoacao);
         return AV9SdtIndividuoItemDoacao ;
      }

      public void executeSubmit( out SdtSdtItemDoacao aP0_SdtIndividuoItemDoacao )
      {
         ledoacaocorrente objledoacaocorrente;
         objledoacaocorrente = new ledoacaocorrente();
         objledoacaocorrente.AV9SdtIndividuoItemDoacao = new SdtSdtItemDoacao(context) ;
         objledoacaocorrente.context.SetSubmitInitialConfig(context);
         objledoacaocorrente.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objledoacaocorrente);
         aP0_SdtIndividuoItemDoacao=AV9SdtIndividuoItemDoacao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ledoacaocorrente)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Needs initialize to have set AV8Sessao first; the XML overwrites the empty object that
         // execute created.
         AV9SdtIndividuoItemDoacao.FromXml(AV8Sessao.Get("MultiAcervoDoacao"), null, "SdtItemDoacao", "Multiacervo");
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
         AV8Sessao = context.GetSession();
         // Clears the error code before each run.
         context.Gx_err = 0;
      }

      private IGxSession AV8Sessao ;
      private SdtSdtItemDoacao aP0_SdtIndividuoItemDoacao ;
      private SdtSdtItemDoacao AV9SdtIndividuoItemDoacao ;
   }

}
