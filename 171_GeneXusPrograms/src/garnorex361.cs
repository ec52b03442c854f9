/*
 * Reads or writes one cookie, multiacervo_pesquisa_legislacao, depending on a one-letter function
 * code. execute copies the code and the cookie text into fields, resets the error state in
 * initialize, and lets executePrivate choose the branch. The cookie text comes back to the caller
 * through the ref argument. executeSubmit queues the same work on a pool thread using a fresh
 * instance. Every run ends in cleanup.
 */
using System;
using System.Threading;
using System.Web;
using Mono.Web;
using System.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {   
   public class garnorex361 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections that were opened.
      /// </summary>
      public garnorex361( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex361( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TipFuncao ,
                           ref string aP1_TxtCookie )
      {
         this.AV10TipFuncao = aP0_TipFuncao;
         this.AV8TxtCookie = aP1_TxtCookie;
         initialize();
         executePrivate();
         aP1_TxtCookie=this.AV8TxtCookie;
      }

      public string executeUdp( string aP0_TipFuncao )
      {
         execute(aP0_TipFuncao, ref aP1_TxtCookie);
         return AV8TxtCookie ;
      }

      public void executeSubmit( string aP0_TipFuncao ,
                                 ref string aP1_TxtCookie )
      {
         garnorex361 objpabp361;
         // A fresh instance with its own context runs on the pool thread, and the arguments are
         // copied into its fields before it is queued.
         objpabp361 = new garnorex361();
         objpabp361.AV10TipFuncao = aP0_TipFuncao;
         objpabp361.AV8TxtCookie = aP1_TxtCookie;
         objpabp361.context.SetSubmitInitialConfig(context);
         objpabp361.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp361);
         aP1_TxtCookie=this.AV8TxtCookie;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex361)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // "L" loads the cookie into the text that execute hands back, and "G" stores the incoming
         // text in the cookie. Any other code does neither and only runs cleanup.
         if ( StringUtil.StrCmp(AV10TipFuncao, "L") == 0 )
         {
            AV8TxtCookie = "";
            AV8TxtCookie = context.GetCookie( "multiacervo_pesquisa_legislacao");
         }
         else if ( StringUtil.StrCmp(AV10TipFuncao, "G") == 0 )
         {
            // The remaining SetCookie arguments are passed as empty strings, DateTime.MinValue and
            // 0.
            AV9Ret = context.SetCookie( "multiacervo_pesquisa_legislacao", AV8TxtCookie, "", (DateTime)(DateTime.MinValue), "", 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV9Ret ;
      private string AV10TipFuncao ;
      private string AV8TxtCookie ;
      private string aP1_TxtCookie ;
   }

}
