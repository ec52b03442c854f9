/*
 * Works out a date-time on the day that retornaproximodiautil reports for a base date, depository
 * unit and reader code. executePrivate strips the time from the base, passes the date and codes to
 * that procedure, and compares the day it returns with the base date. When they match, the
 * caller's original date-time comes back unchanged; otherwise the returned day is given with the
 * time 23:59:59. The entry points follow the usual pattern: execute copies parameters in,
 * initializes, runs and copies out, executeUdp returns the result, and executeSubmit queues the
 * work on the thread pool.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class retornaproximodiahorautil : GXProcedure
   {
      private short AV13ParmCodUnidadeDepositaria ;
      private short AV15UndCod ;
      private string AV14ParmCodLeitor ;
      private string AV16UsbCod ;
      /// <summary>
      /// Caller's date-time, time included; AV10 holds the same day at midnight.
      /// </summary>
      private DateTime AV8ParmDthBase ;
      private DateTime AV9ParmProximoDthUtil ;
      private DateTime AV10DataBase ;
      private DateTime AV12ProximoDiaUtil ;
      private DateTime aP3_ParmProximoDthUtil ;
      public retornaproximodiahorautil( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaproximodiahorautil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_ParmDthBase ,
                           short aP1_ParmCodUnidadeDepositaria ,
                           string aP2_ParmCodLeitor ,
                           out DateTime aP3_ParmProximoDthUtil )
      {
         this.AV8ParmDthBase = aP0_ParmDthBase;
         this.AV13ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
         this.AV14ParmCodLeitor = aP2_ParmCodLeitor;
         // The output starts at DateTime.MinValue before executePrivate assigns it.
         this.AV9ParmProximoDthUtil = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP3_ParmProximoDthUtil=this.AV9ParmProximoDthUtil;
      }

      public DateTime executeUdp( DateTime aP0_ParmDthBase ,
                                  short aP1_ParmCodUnidadeDepositaria ,
                                  string aP2_ParmCodLeitor )
      {
         // The out value lands in the aP3 field; the result is returned from AV9.
         execute(aP0_ParmDthBase, aP1_ParmCodUnidadeDepositaria, aP2_ParmCodLeitor, out aP3_ParmProximoDthUtil);
         return AV9ParmProximoDthUtil ;
      }

      public void executeSubmit( DateTime aP0_ParmDthBase ,
                                 short aP1_ParmCodUnidadeDepositaria ,
                                 string aP2_ParmCodLeitor ,
                                 out DateTime aP3_ParmProximoDthUtil )
      {
         retornaproximodiahorautil objretornaproximodiahorautil;
         objretornaproximodiahorautil = new retornaproximodiahorautil();
         objretornaproximodiahorautil.AV8ParmDthBase = aP0_ParmDthBase;
         objretornaproximodiahorautil.AV13ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
         objretornaproximodiahorautil.AV14ParmCodLeitor = aP2_ParmCodLeitor;
         objretornaproximodiahorautil.AV9ParmProximoDthUtil = DateTime.MinValue ;
         objretornaproximodiahorautil.context.SetSubmitInitialConfig(context);
         objretornaproximodiahorautil.initialize();
         // The queued instance runs on a pool thread, so this returns before that instance has
         // computed anything.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaproximodiahorautil);
         aP3_ParmProximoDthUtil=this.AV9ParmProximoDthUtil;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaproximodiahorautil)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures in the background run are only logged under "Design".
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The callee gets a midnight date, so its result can be compared with AV10 directly.
         AV10DataBase = DateTimeUtil.ResetTime( AV8ParmDthBase ) ;
         AV15UndCod = AV13ParmCodUnidadeDepositaria ;
         AV16UsbCod = AV14ParmCodLeitor ;
         new retornaproximodiautil(context ).execute(  AV10DataBase,  AV15UndCod,  AV16UsbCod, out  AV12ProximoDiaUtil) ;
         // Equal days keep the caller's full date-time; for example, a base of 10:30 on that day
         // is returned as 10:30.
         if ( AV12ProximoDiaUtil == AV10DataBase )
         {
            AV9ParmProximoDthUtil = AV8ParmDthBase ;
         }
         else
         {
            // A different day is returned at its last whole second, not at the base time; for
            // example, a base on day 5 with day 8 reported gives day 8 at 23:59:59.
            AV9ParmProximoDthUtil = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( ((DateTime)(AV12ProximoDiaUtil)) )), (int)(DateTimeUtil.Month( ((DateTime)(AV12ProximoDiaUtil)) )), (int)(DateTimeUtil.Day( ((DateTime)(AV12ProximoDiaUtil)) )), 23, 59, 59) ;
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
         // Working dates start at MinValue and the reader copy starts empty; the context error
         // code is cleared before the run.
         AV10DataBase = DateTime.MinValue;
         AV16UsbCod = "" ;
         AV12ProximoDiaUtil = DateTime.MinValue;
         context.Gx_err = 0 ;
      }

   }

}
