/*
 * Cuts the time off a date-time, so the caller gets the same day at 00:00:00.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the start (00:00) of the day of the given date-time.
   /// </summary>
   public class pgsp165 : GXProcedure
   {
      public pgsp165( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp165( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_DthBase ,
                           out DateTime aP1_DthInicioDia )
      {
         this.AV8DthBase = aP0_DthBase;
         // This starting value is always replaced by ExecuteImpl.
         this.AV9DthInicioDia = DateTime.MinValue;
         initialize();
         ExecuteImpl();
         aP1_DthInicioDia=this.AV9DthInicioDia;
      }

      void ExecuteImpl( )
      {
         // ResetTime keeps the date and zeroes the clock. For example, 15:42:10 on any day becomes
         // 00:00:00 on that same day.
         AV9DthInicioDia = DateTimeUtil.ResetTime( AV8DthBase ) ;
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
         context.Gx_err = 0;
      }

      private DateTime AV8DthBase ;
      private DateTime AV9DthInicioDia ;
      private DateTime aP1_DthInicioDia ;
   }

}
