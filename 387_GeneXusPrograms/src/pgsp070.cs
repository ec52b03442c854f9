/*
 * Formats a date as a ten-character "day/month/year" string, with each part zero-padded to its
 * fixed width. Every entry point sets the input field, calls initialize and then executePrivate,
 * which builds the text and ends with cleanup; executeSubmit runs the same steps on a pool thread
 * instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
[assembly: GxSerializerAssemblyFlag]
namespace GeneXus.Programs
{
   public class pgsp070 : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads the data stores. IsMain is true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public pgsp070( )
      {
         /* Constructor for Cloud Functions Server instances */
         context = new GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgsp070( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DatEntrada ,
                           out string aP1_DatChar10 )
      {
         this.AV12DatEntrada = aP0_DatEntrada;
         this.AV8DatChar10 = "" ;
         initialize();
         executePrivate();
         aP1_DatChar10=this.AV8DatChar10;
      }

      public string executeUdp( DateTime aP0_DatEntrada )
      {
         execute(aP0_DatEntrada, out aP1_DatChar10);
         return AV8DatChar10 ;
      }

      public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out string aP1_DatChar10 )
      {
         pgsp070 objpgsp070;
         // A fresh instance with its own context does the queued work. Its context takes its
         // settings from this one before initialize runs and the instance is queued.
         objpgsp070 = new pgsp070();
         objpgsp070.AV12DatEntrada = aP0_DatEntrada;
         objpgsp070.AV8DatChar10 = "" ;
         objpgsp070.context.SetSubmitInitialConfig(context);
         objpgsp070.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp070);
         aP1_DatChar10=this.AV8DatChar10;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp070)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
         AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
         AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
         // StringUtil.Str right-aligns each number in a space-padded field of the given width, so
         // day 5 and month 3 first give " 5/ 3/" followed by the four-digit year.
         AV8DatChar10 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV9Ano), 4, 0);
         // Every padding space becomes "0", so " 5/ 3/" turns into "05/03/". A year below 1000 is
         // padded the same way, and the result is always ten characters.
         AV8DatChar10 = StringUtil.StringReplace( AV8DatChar10, " ", "0");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that built its own context closes the connections.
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

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private string AV8DatChar10 ;
      private DateTime AV12DatEntrada ;
      private string aP1_DatChar10 ;
   }

}
