/*
 * Looks up the configuration value stored under the key "AVISOS-AUT" by passing that key to
 * pgsp019, which writes the content back into AV8CfgValConteudo. Callers run it synchronously
 * through execute or executeUdp, or hand a fresh instance to the thread pool with executeSubmit;
 * each path calls initialize before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornaconfiguracao_avisos_aut : GXProcedure
   {
      public retornaconfiguracao_avisos_aut( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public retornaconfiguracao_avisos_aut( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_CfgValConteudo )
      {
         // The output starts as an empty string before the lookup can set it.
         this.AV8CfgValConteudo = "" ;
         initialize();
         executePrivate();
         aP0_CfgValConteudo=this.AV8CfgValConteudo;
      }

      public string executeUdp( )
      {
         execute(out aP0_CfgValConteudo);
         return AV8CfgValConteudo ;
      }

      public void executeSubmit( out string aP0_CfgValConteudo )
      {
         retornaconfiguracao_avisos_aut objretornaconfiguracao_avisos_aut;
         objretornaconfiguracao_avisos_aut = new retornaconfiguracao_avisos_aut();
         objretornaconfiguracao_avisos_aut.AV8CfgValConteudo = "" ;
         // The new instance owns a separate context, so the caller's context is handed to it
         // before the work moves to another thread.
         objretornaconfiguracao_avisos_aut.context.SetSubmitInitialConfig(context);
         objretornaconfiguracao_avisos_aut.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracao_avisos_aut);
         aP0_CfgValConteudo=this.AV8CfgValConteudo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaconfiguracao_avisos_aut)stateInfo).executePrivate();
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
         GXt_char1 = "AVISOS-AUT" ;
         // pgsp019 takes both arguments by ref, so the key sits in the GXt_char1 field instead of
         // being passed as a literal.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes connections, since it
         // created its own context.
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
         GXt_char1 = "" ;
         context.Gx_err = 0 ;
      }

      private string AV8CfgValConteudo ;
      private string GXt_char1 ;
      private string aP0_CfgValConteudo ;
   }

}
