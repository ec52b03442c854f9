/*
 * Turns a subfield value that holds an entity number into that entity's identification text.
 * executePrivate takes the first line of the value wrapped at width 10 and parses it as a number.
 * It passes that number to pmap089 and overwrites the subfield with the identification that comes
 * back, dropping the returned field code. execute hands the result back through its ref parameter,
 * while executeUdp returns it. Both entry points run initialize before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap097 : GXProcedure
   {
      public pmap097( )
      {
         // A standalone run owns its context and closes its connections in cleanup, while a
         // supplied context is left open.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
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

      public void execute( ref string aP0_SatValSubcampo )
      {
         this.AV8SatValSubcampo = aP0_SatValSubcampo;
         initialize();
         executePrivate();
         // The ref parameter is written only after executePrivate finishes, so the caller sees the
         // replaced identification, not the original number.
         aP0_SatValSubcampo=this.AV8SatValSubcampo;
      }

      public string executeUdp( )
      {
         execute(ref aP0_SatValSubcampo);
         return AV8SatValSubcampo ;
      }

      public void executeSubmit( ref string aP0_SatValSubcampo )
      {
         pmap097 objpmap097;
         objpmap097 = new pmap097();
         objpmap097.AV8SatValSubcampo = aP0_SatValSubcampo;
         objpmap097.context.SetSubmitInitialConfig(context);
         objpmap097.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap097);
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
         AV9NroEntidadeChr = LVCharUtil.GetLineWrap( AV8SatValSubcampo, 1, (short)(10));
         // The number is parsed with "." as the decimal separator, and the (int) cast drops any
         // fraction, so "42.9" becomes 42.
         AV10NroEntidade = (int)(NumberUtil.Val( AV9NroEntidadeChr, ".")) ;
         new pmap089(context ).execute( AV10NroEntidade, out  AV11AtdDesIdentificacao, out  AV12AtdCodCampo) ;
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
