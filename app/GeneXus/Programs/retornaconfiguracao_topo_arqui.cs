/*
 * Reads the configuration entry keyed "TOPO-ARQUI" through pgsp019 and hands its text to
 * desfrangalhafaixanumeros, which yields an int array and a count for the caller. execute runs
 * this on the calling thread, and executeUdp wraps execute to return the count directly.
 * executeSubmit instead queues the work on a thread pool thread against a fresh instance.
 * initialize must run before executePrivate, which ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornaconfiguracao_topo_arqui : GXProcedure
   {
      public retornaconfiguracao_topo_arqui( )
      {
         // Used when the procedure runs standalone: it owns its context, so IsMain makes cleanup
         // close the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracao_topo_arqui( IGxContext context )
      {
         // The caller's context is shared, so cleanup leaves its connections open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out int[] aP0_Vt1Nro ,
                           out short aP1_QtdNumeros )
      {
         this.AV11Vt1Nro = new int[9999] ;
         this.AV12QtdNumeros = 0 ;
         initialize();
         executePrivate();
         aP0_Vt1Nro=this.AV11Vt1Nro;
         aP1_QtdNumeros=this.AV12QtdNumeros;
      }

      public short executeUdp( out int[] aP0_Vt1Nro )
      {
         // The count passes through the aP1_QtdNumeros field only to fill the out parameter; the
         // return value is the same AV12QtdNumeros.
         execute(out aP0_Vt1Nro, out aP1_QtdNumeros);
         return AV12QtdNumeros ;
      }

      public void executeSubmit( out int[] aP0_Vt1Nro ,
                                 out short aP1_QtdNumeros )
      {
         retornaconfiguracao_topo_arqui objretornaconfiguracao_topo_arqui;
         objretornaconfiguracao_topo_arqui = new retornaconfiguracao_topo_arqui();
         objretornaconfiguracao_topo_arqui.AV11Vt1Nro = new int[9999] ;
         objretornaconfiguracao_topo_arqui.AV12QtdNumeros = 0 ;
         objretornaconfiguracao_topo_arqui.context.SetSubmitInitialConfig(context);
         objretornaconfiguracao_topo_arqui.initialize();
         // The new instance carries the caller's submit settings and runs through
         // executePrivateCatch, so its errors reach the event log rather than this caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracao_topo_arqui);
         aP0_Vt1Nro=this.AV11Vt1Nro;
         aP1_QtdNumeros=this.AV12QtdNumeros;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracao_topo_arqui)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The key sits in a temporary because pgsp019 takes it by ref.
         GXt_char1 = "TOPO-ARQUI" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // The callee reports its count as an int; Convert.ToInt16 throws OverflowException if
         // that count exceeds 32767.
         GXt_int2 = (int)(AV12QtdNumeros) ;
         new desfrangalhafaixanumeros(context ).execute(  AV8CfgValConteudo,  out AV11Vt1Nro, out  GXt_int2) ;
         AV12QtdNumeros = Convert.ToInt16(GXt_int2) ;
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
         // Resets the context's error code before the run starts.
         context.Gx_err = 0 ;
      }

      private short AV12QtdNumeros ;
      private int[] AV11Vt1Nro ;
      private int GXt_int2 ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private int[] aP0_Vt1Nro ;
      private short aP1_QtdNumeros ;
   }

}
