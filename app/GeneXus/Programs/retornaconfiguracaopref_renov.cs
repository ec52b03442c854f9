/*
 * Returns the first character of the trimmed configuration value stored under the key
 * "PREF-RENOV", fetched by calling pgsp019 in the same context. It runs no query of its own, so
 * its constructors load no default data store. executePrivate makes that single call and shortens
 * the result before cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class retornaconfiguracaopref_renov : GXProcedure
   {
      private string AV9PreferenciaRenovacao ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string aP0_PreferenciaRenovacao ;
      public retornaconfiguracaopref_renov( )
      {
         // Standalone use: creates its own context, and IsMain = true makes cleanup close the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaopref_renov( IGxContext context )
      {
         // Nested use: shares the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_PreferenciaRenovacao )
      {
         this.AV9PreferenciaRenovacao = "" ;
         initialize();
         executePrivate();
         aP0_PreferenciaRenovacao=this.AV9PreferenciaRenovacao;
      }

      public string executeUdp( )
      {
         // Returns the preference as the function value, using this instance's field as the out
         // slot.
         execute(out aP0_PreferenciaRenovacao);
         return AV9PreferenciaRenovacao ;
      }

      public void executeSubmit( out string aP0_PreferenciaRenovacao )
      {
         retornaconfiguracaopref_renov objretornaconfiguracaopref_renov;
         objretornaconfiguracaopref_renov = new retornaconfiguracaopref_renov();
         objretornaconfiguracaopref_renov.AV9PreferenciaRenovacao = "" ;
         objretornaconfiguracaopref_renov.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaopref_renov.initialize();
         // The queued instance computes its value on a thread-pool thread, and this method does
         // not wait for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaopref_renov);
         aP0_PreferenciaRenovacao=this.AV9PreferenciaRenovacao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaopref_renov)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Background exceptions are logged rather than rethrown, because no caller waits for
            // them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The key is placed in a variable because the callee takes it by ref.
         GXt_char1 = "PREF-RENOV";
         // The configuration text comes back in AV8CfgValConteudo, which is passed by ref.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Trims first so surrounding spaces are dropped, then keeps one character from position
         // 1; e.g. " S " gives "S".
         AV9PreferenciaRenovacao = StringUtil.Substring( StringUtil.Trim( AV8CfgValConteudo), 1, 1);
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
         // Resets both work fields; there is no provider to build, because this procedure runs no
         // cursor itself.
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
