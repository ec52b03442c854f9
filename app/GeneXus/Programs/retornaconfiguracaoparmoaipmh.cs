/*
 * Reads the PARMOAIPMH configuration entry through pgsp019 and splits it into an encoding flag and
 * a document count. In execute, the outputs are reset, initialize clears the work fields,
 * executePrivate runs, and the fields are copied into the out parameters. executeUdp returns the
 * count instead. executePrivate ends by calling cleanup, which closes connections only for an
 * instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class retornaconfiguracaoparmoaipmh : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads data stores, so IsMain tells
      /// cleanup to close this context's connections.
      /// </summary>
      public retornaconfiguracaoparmoaipmh( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves those connections open.
      /// </summary>
      public retornaconfiguracaoparmoaipmh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParmIndEncoding ,
                           out int aP1_ParmQtdDocumentosARetornar )
      {
         this.AV18ParmIndEncoding = "" ;
         this.AV19ParmQtdDocumentosARetornar = 0 ;
         initialize();
         executePrivate();
         aP0_ParmIndEncoding=this.AV18ParmIndEncoding;
         aP1_ParmQtdDocumentosARetornar=this.AV19ParmQtdDocumentosARetornar;
      }

      /// <summary>
      /// Returns the document count and passes the encoding flag through the out parameter.
      /// </summary>
      public int executeUdp( out string aP0_ParmIndEncoding )
      {
         execute(out aP0_ParmIndEncoding, out aP1_ParmQtdDocumentosARetornar);
         return AV19ParmQtdDocumentosARetornar ;
      }

      public void executeSubmit( out string aP0_ParmIndEncoding ,
                                 out int aP1_ParmQtdDocumentosARetornar )
      {
         retornaconfiguracaoparmoaipmh objretornaconfiguracaoparmoaipmh;
         objretornaconfiguracaoparmoaipmh = new retornaconfiguracaoparmoaipmh();
         objretornaconfiguracaoparmoaipmh.AV18ParmIndEncoding = "" ;
         objretornaconfiguracaoparmoaipmh.AV19ParmQtdDocumentosARetornar = 0 ;
         objretornaconfiguracaoparmoaipmh.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaoparmoaipmh.initialize();
         // Runs executePrivate of the new instance on a thread-pool thread, and
         // executePrivateCatch writes any exception to the event log instead of letting it escape.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objretornaconfiguracaoparmoaipmh));
         aP0_ParmIndEncoding=this.AV18ParmIndEncoding;
         aP1_ParmQtdDocumentosARetornar=this.AV19ParmQtdDocumentosARetornar;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaoparmoaipmh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "PARMOAIPMH";
         // pgsp019 takes the key by ref and fills AV8CfgValConteudo with the stored value.
         new GeneXus.Programs.pgsp019(context ).execute(  ref  GXt_char1,  ref  AV8CfgValConteudo) ;
         // Substring is 1-based, so position 1 holds the flag and positions 2 through 6 hold the
         // count: "N00050" gives "N" and 50.
         AV18ParmIndEncoding = StringUtil.Substring( AV8CfgValConteudo, 1, 1) ;
         AV19ParmQtdDocumentosARetornar = (int)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 2, 5), ".")) ;
         // Any flag other than "N", including an empty one, is normalized to "S".
         if ( StringUtil.StrCmp(AV18ParmIndEncoding, "N") != 0 )
         {
            AV18ParmIndEncoding = "S" ;
         }
         // A count of zero falls back to 20, so callers never receive 0.
         if ( 0 == AV19ParmQtdDocumentosARetornar )
         {
            AV19ParmQtdDocumentosARetornar = 20 ;
         }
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
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         context.Gx_err = 0;
      }

      private int AV19ParmQtdDocumentosARetornar ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string AV18ParmIndEncoding ;
      private string aP0_ParmIndEncoding ;
      private int aP1_ParmQtdDocumentosARetornar ;
   }

}
