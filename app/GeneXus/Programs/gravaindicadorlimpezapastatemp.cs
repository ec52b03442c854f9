/*
 * Saves a temp-folder cleanup indicator by passing it to pgrp001 as a "MUDAR##" call on the
 * "PASTA-TEMP" entry, with "1" as the third argument. execute runs this on the caller's thread.
 * executeSubmit runs a new instance on a thread-pool thread and logs any exception to the event
 * log. The parameter must be set and initialize called before executePrivate, which ends with
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class gravaindicadorlimpezapastatemp : GXProcedure {
      public gravaindicadorlimpezapastatemp( ) {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // With IsMain true, cleanup closes this context's connections; the constructor taking a
         // context sets it false and leaves them open.
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravaindicadorlimpezapastatemp(IGxContext context ) {
         this.context = context;
         IsMain = false;
      }

      public void release ()
      {
      }

      public void execute( string aP0_ParmIndLimparPastaTemp )
      {
         this.AV8ParmIndLimparPastaTemp = aP0_ParmIndLimparPastaTemp;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ParmIndLimparPastaTemp )
      {
         gravaindicadorlimpezapastatemp objgravaindicadorlimpezapastatemp;
         objgravaindicadorlimpezapastatemp = new gravaindicadorlimpezapastatemp();
         objgravaindicadorlimpezapastatemp.AV8ParmIndLimparPastaTemp = aP0_ParmIndLimparPastaTemp;
         // The new instance built its own GxContext, so the caller's submit settings are copied
         // onto it before queuing.
         objgravaindicadorlimpezapastatemp.context.SetSubmitInitialConfig(context);
         objgravaindicadorlimpezapastatemp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objgravaindicadorlimpezapastatemp));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Exceptions on the worker thread are caught here and logged under "Design", so they
         // never reach the caller.
         try
         {
            ((gravaindicadorlimpezapastatemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV10TipFuncao = "MUDAR##";
         AV9TgeValConteudo = AV8ParmIndLimparPastaTemp;
         GXt_char1 = "PASTA-TEMP";
         GXt_char2 = "1";
         // All four arguments are passed by ref, and none of their values is read after the call.
         new GeneXus.Programs.pgrp001(context ).execute( ref  AV10TipFuncao, ref  GXt_char1, ref  GXt_char2, ref  AV9TgeValConteudo) ;
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         // The parameter field is not reset here, so a value set before initialize is kept.
         AV10TipFuncao = "";
         AV9TgeValConteudo = "";
         GXt_char1 = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private string AV8ParmIndLimparPastaTemp ;
      private string AV10TipFuncao ;
      private string AV9TgeValConteudo ;
      private string GXt_char1 ;
      private string GXt_char2 ;
   }

}
