/*
 * Turns a subfield value into a description string, passed in and out through the same ref
 * parameter. It takes the text that LVCharUtil.GetLineWrap returns for arguments 1 and 10, parses
 * it as a number with "." as the decimal separator and truncates it to int. It passes that number
 * to pmap089, then replaces the input with pmap089's first output; the second output is discarded.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.Web;
   using System.Threading;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Application;
   public class pmap097 : GXProcedure
   {
      public pmap097( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap097( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The string is both input and output; on return it holds pmap089's result, not the original
      /// value.
      /// </summary>
      public void execute( ref string aP0_SatValSubcampo )
      {
         this.AV8SatValSubcampo = aP0_SatValSubcampo;
         initialize();
         executePrivate();
         aP0_SatValSubcampo=this.AV8SatValSubcampo;
      }

      public string executeUdp( )
      {
         execute(ref aP0_SatValSubcampo);
         return AV8SatValSubcampo ;
      }

      /// <summary>
      /// Queues the conversion on a new instance on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( ref string aP0_SatValSubcampo )
      {
         pmap097 objpmap097;
         objpmap097 = new pmap097();
         objpmap097.AV8SatValSubcampo = aP0_SatValSubcampo;
         objpmap097.context.SetSubmitInitialConfig(context);
         objpmap097.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap097);
         aP0_SatValSubcampo=this.AV8SatValSubcampo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap097)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Only this piece of the value is parsed; any text beyond it is ignored.
         AV9NroEntidadeChr = LVCharUtil.GetLineWrap( AV8SatValSubcampo, 1, 10);
         // The (int) cast drops any fraction, e.g. "12.7" gives 12.
         AV10NroEntidade = (int)(NumberUtil.Val( AV9NroEntidadeChr, "."));
         // Runs in the same context, so pmap089 shares this procedure's connections.
         new pmap089(context ).execute(  AV10NroEntidade, out  AV11AtdDesIdentificacao, out  AV12AtdCodCampo) ;
         // AV12AtdCodCampo is filled by pmap089 but not used here.
         AV8SatValSubcampo = AV11AtdDesIdentificacao;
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

      /// <summary>
      /// Empties the work strings before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9NroEntidadeChr = "";
         AV11AtdDesIdentificacao = "";
         AV12AtdCodCampo = "";
         context.Gx_err = 0;
      }

      private int AV10NroEntidade ;
      private string AV9NroEntidadeChr ;
      private string AV11AtdDesIdentificacao ;
      private string AV12AtdCodCampo ;
      private string AV8SatValSubcampo ;
      private string aP0_SatValSubcampo ;
   }

}
