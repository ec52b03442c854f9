/*
 * Replaces a subfield value with an identification text. The number at the start of the value is
 * converted to an entity number and passed to pmap089, whose first output becomes the new subfield
 * value. The value goes in and out through the ref parameter, so the caller's string is
 * overwritten after the run.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class pmap097 : GXProcedure
   {
      public pmap097( )
      {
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

      /// <summary>
      /// The ref argument is read as input and then replaced with the looked-up text.
      /// </summary>
      public void execute( ref String aP0_SatValSubcampo )
      {
         this.AV8SatValSubcampo = aP0_SatValSubcampo;
         initialize();
         executePrivate();
         aP0_SatValSubcampo=this.AV8SatValSubcampo;
      }

      public String executeUdp( )
      {
         execute(ref aP0_SatValSubcampo);
         return AV8SatValSubcampo ;
      }

      public void executeSubmit( ref String aP0_SatValSubcampo )
      {
         pmap097 objpmap097;
         objpmap097 = new pmap097();
         objpmap097.AV8SatValSubcampo = aP0_SatValSubcampo;
         objpmap097.context.SetSubmitInitialConfig(context);
         objpmap097.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpmap097);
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
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV9NroEntidadeChr = LVCharUtil.GetLineWrap(AV8SatValSubcampo, 1, (short)(10));
         AV10NroEntidade = (int)(NumberUtil.Val( AV9NroEntidadeChr, "."));
         new pmap089(context ).execute(  AV10NroEntidade, out  AV11AtdDesIdentificacao, out  AV12AtdCodCampo) ;
         // The assignment is unconditional, so whatever pmap089 returns replaces the original
         // value.
         AV8SatValSubcampo = AV11AtdDesIdentificacao;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         AV9NroEntidadeChr = "";
         AV11AtdDesIdentificacao = "";
         AV12AtdCodCampo = "";
         context.Gx_err = 0;
      }

      private String AV9NroEntidadeChr ;
      private String AV11AtdDesIdentificacao ;
      private String AV12AtdCodCampo ;
      private int AV10NroEntidade ;
      private String AV8SatValSubcampo ;
      private String aP0_SatValSubcampo ;
   }
}
