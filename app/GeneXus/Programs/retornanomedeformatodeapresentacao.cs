/*
 * Looks up the display name for a presentation-format code. execute stores the code, initialize
 * resets the working fields, and executePrivate asks pgrp003 for the content kept under table code
 * "FORMATOAPR" with that key, then cuts the result to 100 characters before cleanup. executeUdp
 * wraps execute so the name comes back as a return value, and executeSubmit runs the lookup on a
 * pool thread. Which constructor was used decides whether cleanup closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class retornanomedeformatodeapresentacao : GXProcedure
   {
      /// <summary>
      /// Builds its own context and sets IsMain, so this instance owns its connections and closes
      /// them in cleanup.
      /// </summary>
      public retornanomedeformatodeapresentacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Borrows the caller's context; IsMain stays false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public retornanomedeformatodeapresentacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodFormato ,
                           out string aP1_ParmNomFormato )
      {
         this.AV14ParmCodFormato = aP0_ParmCodFormato;
         // The output starts empty, so a lookup that finds nothing yields "" rather than a
         // leftover value.
         this.AV13ParmNomFormato = "" ;
         initialize();
         executePrivate();
         aP1_ParmNomFormato=this.AV13ParmNomFormato;
      }

      public string executeUdp( string aP0_ParmCodFormato )
      {
         execute(aP0_ParmCodFormato, out aP1_ParmNomFormato);
         return AV13ParmNomFormato ;
      }

      public void executeSubmit( string aP0_ParmCodFormato ,
                                 out string aP1_ParmNomFormato )
      {
         retornanomedeformatodeapresentacao objretornanomedeformatodeapresentacao;
         objretornanomedeformatodeapresentacao = new retornanomedeformatodeapresentacao();
         objretornanomedeformatodeapresentacao.AV14ParmCodFormato = aP0_ParmCodFormato;
         objretornanomedeformatodeapresentacao.AV13ParmNomFormato = "" ;
         // The new instance takes its submit settings from this instance's context before it is
         // queued, since it then runs on a separate thread.
         objretornanomedeformatodeapresentacao.context.SetSubmitInitialConfig(context);
         objretornanomedeformatodeapresentacao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornanomedeformatodeapresentacao);
         aP1_ParmNomFormato=this.AV13ParmNomFormato;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornanomedeformatodeapresentacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         AV13ParmNomFormato = "";
         AV9TgeCodTabela = "FORMATOAPR";
         AV8TgeCodChave = AV14ParmCodFormato;
         new pgrp003(context ).execute( AV9TgeCodTabela, AV8TgeCodChave, out  AV10TgeValConteudo) ;
         // Keeps at most 100 characters of the looked-up content, counting from position 1.
         AV13ParmNomFormato = StringUtil.Substring( AV10TgeValConteudo, 1, 100);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Closing connections is skipped for a borrowed context, because the caller may still be
         // using them.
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
         AV9TgeCodTabela = "";
         AV8TgeCodChave = "";
         AV10TgeValConteudo = "";
         // Clears the context's error code, so an earlier run's error is not read as this run's.
         context.Gx_err = 0;
      }

      private string AV14ParmCodFormato ;
      private string AV13ParmNomFormato ;
      private string AV9TgeCodTabela ;
      private string AV8TgeCodChave ;
      private string AV10TgeValConteudo ;
      private string aP1_ParmNomFormato ;
   }

}
