/*
 * Computes a day count between two date-time values. Each value is first passed through pgsp168 to
 * get a date, the two dates are compared with DateTimeUtil.DDiff, and the difference is capped at
 * 9999999. Callers use execute for an out value, executeUdp for a return value, or executeSubmit
 * to queue the work. Every path runs initialize before executePrivate, and executePrivate ends by
 * calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public class pgsp167 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns a fresh context and loads its data stores. IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pgsp167( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested construction reuses the caller's context. IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pgsp167( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DthOperador1 ,
                           DateTime aP1_DthOperador2 ,
                           out int aP2_QtdDias )
      {
         this.AV11DthOperador1 = aP0_DthOperador1;
         this.AV14DthOperador2 = aP1_DthOperador2;
         this.AV15QtdDias = 0 ;
         initialize();
         executePrivate();
         aP2_QtdDias=this.AV15QtdDias;
      }

      /// <summary>
      /// Returns the day count directly. The out argument lands in the aP2_QtdDias field only as a
      /// receiver and is not read afterwards.
      /// </summary>
      public int executeUdp( DateTime aP0_DthOperador1 ,
                             DateTime aP1_DthOperador2 )
      {
         execute(aP0_DthOperador1, aP1_DthOperador2, out aP2_QtdDias);
         return AV15QtdDias ;
      }

      public void executeSubmit( DateTime aP0_DthOperador1 ,
                                 DateTime aP1_DthOperador2 ,
                                 out int aP2_QtdDias )
      {
         pgsp167 objpgsp167;
         objpgsp167 = new pgsp167();
         objpgsp167.AV11DthOperador1 = aP0_DthOperador1;
         objpgsp167.AV14DthOperador2 = aP1_DthOperador2;
         objpgsp167.AV15QtdDias = 0 ;
         objpgsp167.context.SetSubmitInitialConfig(context);
         objpgsp167.initialize();
         // The work runs on a thread pool thread in a separate instance with its own copied
         // context configuration. A failure of the queued run is written to the event log
         // and not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp167);
         aP2_QtdDias=this.AV15QtdDias;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp167)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         new pgsp168(context ).execute(  AV11DthOperador1, out  AV16DatOperador1) ;
         new pgsp168(context ).execute(  AV14DthOperador2, out  AV17DatOperador2) ;
         // Only an upper bound is applied. A difference of 10000000 days becomes 9999999, while
         // anything at or below the cap, including any negative result DDiff may give, is stored
         // unchanged.
         if ( DateTimeUtil.DDiff(AV16DatOperador1, AV17DatOperador2) > 9999999 )
         {
            AV15QtdDias = 9999999;
         }
         else
         {
            AV15QtdDias = DateTimeUtil.DDiff(AV16DatOperador1, AV17DatOperador2);
         }
         // cleanup runs at the end of every execution, so connections are closed here when this
         // instance owns its context.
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
      /// Resets the intermediate dates and the context error code before each run, so values from
      /// an earlier execution on the same instance do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV16DatOperador1 = DateTime.MinValue;
         AV17DatOperador2 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private int AV15QtdDias ;
      private DateTime AV11DthOperador1 ;
      private DateTime AV14DthOperador2 ;
      private DateTime AV16DatOperador1 ;
      private DateTime AV17DatOperador2 ;
      private int aP2_QtdDias ;
   }

}
