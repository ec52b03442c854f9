/*
 * Looks up one stored configuration value, the table "EXP-VISAOD" with key "PENSA-B", and splits
 * it into four results: two indicator strings, a date and a document count. The lookup runs
 * through pgrp001 in "RECUPER" mode, and the text it leaves is handed to
 * desfrangalhacamposexp_visaod, whose outputs become the procedure's results. Callers use execute
 * for a blocking call with four out values, executeUdp to get the count as the return value, or
 * executeSubmit to run the work on a thread-pool thread.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornaparametrosexp_visaod : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes a private context and loads the data
      /// stores, and IsMain = true lets cleanup close that context's connections.
      /// </summary>
      public retornaparametrosexp_visaod( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from other code, so it shares the caller's context, and IsMain = false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public retornaparametrosexp_visaod( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_GrdIndDeveExportar ,
                           out string aP1_GrdIndEmProcessamento ,
                           out DateTime aP2_GrdDatExportacaoMaisRecente ,
                           out int aP3_GrdQtdDocumentosExportados )
      {
         this.AV13GrdIndDeveExportar = "" ;
         this.AV14GrdIndEmProcessamento = "" ;
         this.AV12GrdDatExportacaoMaisRecente = DateTime.MinValue ;
         this.AV15GrdQtdDocumentosExportados = 0 ;
         initialize();
         executePrivate();
         aP0_GrdIndDeveExportar=this.AV13GrdIndDeveExportar;
         aP1_GrdIndEmProcessamento=this.AV14GrdIndEmProcessamento;
         aP2_GrdDatExportacaoMaisRecente=this.AV12GrdDatExportacaoMaisRecente;
         aP3_GrdQtdDocumentosExportados=this.AV15GrdQtdDocumentosExportados;
      }

      public int executeUdp( out string aP0_GrdIndDeveExportar ,
                             out string aP1_GrdIndEmProcessamento ,
                             out DateTime aP2_GrdDatExportacaoMaisRecente )
      {
         // The count arrives through the fourth out argument into the private field of the same
         // name, and it is also returned, so a caller can use the call as an expression.
         execute(out aP0_GrdIndDeveExportar, out aP1_GrdIndEmProcessamento, out aP2_GrdDatExportacaoMaisRecente, out aP3_GrdQtdDocumentosExportados);
         return AV15GrdQtdDocumentosExportados ;
      }

      public void executeSubmit( out string aP0_GrdIndDeveExportar ,
                                 out string aP1_GrdIndEmProcessamento ,
                                 out DateTime aP2_GrdDatExportacaoMaisRecente ,
                                 out int aP3_GrdQtdDocumentosExportados )
      {
         retornaparametrosexp_visaod objretornaparametrosexp_visaod;
         // A fresh instance is used so the queued work has its own fields; its context takes the
         // submit settings from this instance's context before initialize resets its working
         // values.
         objretornaparametrosexp_visaod = new retornaparametrosexp_visaod();
         objretornaparametrosexp_visaod.AV13GrdIndDeveExportar = "" ;
         objretornaparametrosexp_visaod.AV14GrdIndEmProcessamento = "" ;
         objretornaparametrosexp_visaod.AV12GrdDatExportacaoMaisRecente = DateTime.MinValue ;
         objretornaparametrosexp_visaod.AV15GrdQtdDocumentosExportados = 0 ;
         objretornaparametrosexp_visaod.context.SetSubmitInitialConfig(context);
         objretornaparametrosexp_visaod.initialize();
         // The work is queued and the method returns without waiting; executePrivateCatch receives
         // the new instance as its state object and runs its executePrivate.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaparametrosexp_visaod);
         aP0_GrdIndDeveExportar=this.AV13GrdIndDeveExportar;
         aP1_GrdIndEmProcessamento=this.AV14GrdIndEmProcessamento;
         aP2_GrdDatExportacaoMaisRecente=this.AV12GrdDatExportacaoMaisRecente;
         aP3_GrdQtdDocumentosExportados=this.AV15GrdQtdDocumentosExportados;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaparametrosexp_visaod)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The table code and key select the stored value; GXt_char1 holds the mode and is passed
         // by ref because pgrp001 takes all four arguments by reference.
         AV10TgeCodTabela = "EXP-VISAOD";
         AV9TgeCodChave = "PENSA-B";
         GXt_char1 = "RECUPER";
         new pgrp001(context ).execute( ref  GXt_char1, ref  AV10TgeCodTabela, ref  AV9TgeCodChave, ref  AV11TgeValConteudo) ;
         // Whatever text pgrp001 left in AV11TgeValConteudo is split here straight into the four
         // result fields that execute later copies to its out arguments.
         new desfrangalhacamposexp_visaod(context ).execute(  AV11TgeValConteudo, out  AV13GrdIndDeveExportar, out  AV14GrdIndEmProcessamento, out  AV12GrdDatExportacaoMaisRecente, out  AV15GrdQtdDocumentosExportados) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context; with a shared context
         // they stay open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the working strings and sets context.Gx_err to 0, so a run does not start from an
      /// error code left in the context.
      /// </summary>
      public override void initialize( )
      {
         AV10TgeCodTabela = "";
         AV9TgeCodChave = "";
         GXt_char1 = "";
         AV11TgeValConteudo = "";
         context.Gx_err = 0;
      }

      private int AV15GrdQtdDocumentosExportados ;
      private string AV10TgeCodTabela ;
      private string AV9TgeCodChave ;
      private string GXt_char1 ;
      private string AV11TgeValConteudo ;
      private string AV13GrdIndDeveExportar ;
      private string AV14GrdIndEmProcessamento ;
      private DateTime AV12GrdDatExportacaoMaisRecente ;
      private string aP0_GrdIndDeveExportar ;
      private string aP1_GrdIndEmProcessamento ;
      private DateTime aP2_GrdDatExportacaoMaisRecente ;
      private int aP3_GrdQtdDocumentosExportados ;
   }

}
