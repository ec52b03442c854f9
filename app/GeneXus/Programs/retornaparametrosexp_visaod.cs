/*
 * Fetches the content stored under table EXP-VISAOD and key PENSA-B and splits it into four
 * values, which are returned as GrdIndDeveExportar, GrdIndEmProcessamento,
 * GrdDatExportacaoMaisRecente and GrdQtdDocumentosExportados. executePrivate asks pgrp001 for the
 * stored content, passing RECUPER as the first argument. It then hands that text to
 * desfrangalhacamposexp_visaod, which fills the four outputs. The procedure opens no data store of
 * its own; both called procedures receive its context.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornaparametrosexp_visaod : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain true lets
      /// cleanup close the connections.
      /// </summary>
      public retornaparametrosexp_visaod( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use reuses the caller's context and leaves the connections to the caller.
      /// </summary>
      public retornaparametrosexp_visaod( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output is first reset to an empty string, DateTime.MinValue or 0, and then
      /// overwritten with what desfrangalhacamposexp_visaod returns.
      /// </summary>
      public void execute( out string aP0_GrdIndDeveExportar ,
                           out string aP1_GrdIndEmProcessamento ,
                           out DateTime aP2_GrdDatExportacaoMaisRecente ,
                           out int aP3_GrdQtdDocumentosExportados )
      {
         this.AV13GrdIndDeveExportar = "" ;
         this.AV14GrdIndEmProcessamento = "" ;
         this.AV12GrdDatExportacaoMaisRecente = (DateTime)(DateTime.MinValue) ;
         this.AV15GrdQtdDocumentosExportados = 0 ;
         initialize();
         executePrivate();
         aP0_GrdIndDeveExportar=this.AV13GrdIndDeveExportar;
         aP1_GrdIndEmProcessamento=this.AV14GrdIndEmProcessamento;
         aP2_GrdDatExportacaoMaisRecente=this.AV12GrdDatExportacaoMaisRecente;
         aP3_GrdQtdDocumentosExportados=this.AV15GrdQtdDocumentosExportados;
      }

      /// <summary>
      /// Makes the same call, but the document count comes back as the return value instead of a
      /// fourth out argument.
      /// </summary>
      public int executeUdp( out string aP0_GrdIndDeveExportar ,
                             out string aP1_GrdIndEmProcessamento ,
                             out DateTime aP2_GrdDatExportacaoMaisRecente )
      {
         execute(out aP0_GrdIndDeveExportar, out aP1_GrdIndEmProcessamento, out aP2_GrdDatExportacaoMaisRecente, out aP3_GrdQtdDocumentosExportados);
         return AV15GrdQtdDocumentosExportados ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a new instance and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( out string aP0_GrdIndDeveExportar ,
                                 out string aP1_GrdIndEmProcessamento ,
                                 out DateTime aP2_GrdDatExportacaoMaisRecente ,
                                 out int aP3_GrdQtdDocumentosExportados )
      {
         retornaparametrosexp_visaod objretornaparametrosexp_visaod;
         objretornaparametrosexp_visaod = new retornaparametrosexp_visaod();
         objretornaparametrosexp_visaod.AV13GrdIndDeveExportar = "" ;
         objretornaparametrosexp_visaod.AV14GrdIndEmProcessamento = "" ;
         objretornaparametrosexp_visaod.AV12GrdDatExportacaoMaisRecente = (DateTime)(DateTime.MinValue) ;
         objretornaparametrosexp_visaod.AV15GrdQtdDocumentosExportados = 0 ;
         objretornaparametrosexp_visaod.context.SetSubmitInitialConfig(context);
         objretornaparametrosexp_visaod.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaparametrosexp_visaod);
         aP0_GrdIndDeveExportar=this.AV13GrdIndDeveExportar;
         aP1_GrdIndEmProcessamento=this.AV14GrdIndEmProcessamento;
         aP2_GrdDatExportacaoMaisRecente=this.AV12GrdDatExportacaoMaisRecente;
         aP3_GrdQtdDocumentosExportados=this.AV15GrdQtdDocumentosExportados;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaparametrosexp_visaod)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV10TgeCodTabela = "EXP-VISAOD";
         AV9TgeCodChave = "PENSA-B";
         // The first argument goes through a variable because a string literal cannot be passed by
         // ref.
         GXt_char1 = "RECUPER" ;
         // AV11TgeValConteudo is filled by reference here and is the only input given to the next
         // call, which parses it into the four output fields.
         new pgrp001(context ).execute( ref  GXt_char1, ref  AV10TgeCodTabela, ref  AV9TgeCodChave, ref  AV11TgeValConteudo) ;
         new desfrangalhacamposexp_visaod(context ).execute(  AV11TgeValConteudo, out  AV13GrdIndDeveExportar, out  AV14GrdIndEmProcessamento, out  AV12GrdDatExportacaoMaisRecente, out  AV15GrdQtdDocumentosExportados) ;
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
