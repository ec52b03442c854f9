/*
 * Clears an operator's temporary subheader once the web session shows it was printed. When the
 * session key "MultiAcervo_Imprimiu" holds "S", the code calls gravacomplementoparaoperador with
 * the operator code, "2" and an empty text, then sets the key to "N". execute runs the work on the
 * caller's thread, while executeSubmit queues it on a thread-pool thread. In both paths initialize
 * has to run before executePrivate, because initialize creates the session wrapper that
 * executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Db;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class limpasubcabecalhotemporario : GXProcedure
   {
      public limpasubcabecalhotemporario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public limpasubcabecalhotemporario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the caller's context; the caller's own connections stay open because
      /// this instance was given that context.
      /// </summary>
      public void execute( string aP0_ParmCodOperador )
      {
         this.AV10ParmCodOperador = aP0_ParmCodOperador;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Uses a new instance built with the parameterless constructor, so it has its own context
      /// and IsMain is true; the call returns before the work finishes.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodOperador )
      {
         limpasubcabecalhotemporario objlimpasubcabecalhotemporario;
         objlimpasubcabecalhotemporario = new limpasubcabecalhotemporario();
         objlimpasubcabecalhotemporario.AV10ParmCodOperador = aP0_ParmCodOperador;
         objlimpasubcabecalhotemporario.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objlimpasubcabecalhotemporario.executePrivateCatch);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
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
         AV9IndImprimiuSubcabecalho = AV8Sessao.Get("MultiAcervo_Imprimiu");
         // Only the exact value "S" starts the clearing; an empty, missing or any other value
         // leads straight to cleanup.
         if ( StringUtil.StrCmp(AV9IndImprimiuSubcabecalho, "S") == 0 )
         {
            AV12DscSubcabecalhoTemporario = "";
            new gravacomplementoparaoperador(context ).execute(  AV10ParmCodOperador,  "2",  AV12DscSubcabecalhoTemporario) ;
            // Resetting the flag makes later calls do nothing until something sets it back to "S".
            AV8Sessao.Set("MultiAcervo_Imprimiu", "N");
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context; a context
         // passed in belongs to the caller.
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
         AV9IndImprimiuSubcabecalho = "";
         AV8Sessao = new GxWebSession( context);
         AV12DscSubcabecalhoTemporario = "";
         context.Gx_err = 0;
      }

      private string AV10ParmCodOperador ;
      private string AV9IndImprimiuSubcabecalho ;
      private string AV12DscSubcabecalhoTemporario ;
      private GxWebSession AV8Sessao ;
   }

}
