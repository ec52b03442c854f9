/*
 * Formats a date as an eight-character year-month-day string with no separators, zero-padding each
 * part to its fixed width. Every entry point sets the input field, calls initialize and then
 * executePrivate, which builds the text and ends with cleanup; executeSubmit runs the same steps
 * on a pool thread instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
[assembly: GxSerializerAssemblyFlag]
namespace GeneXus.Programs
{
   public class pgsp075 : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads the data stores. IsMain is true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public pgsp075( )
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
      public pgsp075( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DatEntrada ,
                           out string aP1_DataAMD )
      {
         this.AV12DatEntrada = aP0_DatEntrada;
         this.AV8DataAMD = "" ;
         initialize();
         executePrivate();
         aP1_DataAMD=this.AV8DataAMD;
      }

      public string executeUdp( DateTime aP0_DatEntrada )
      {
         execute(aP0_DatEntrada, out aP1_DataAMD);
         return AV8DataAMD ;
      }

      public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out string aP1_DataAMD )
      {
         pgsp075 objpgsp075;
         // The queued work runs on a fresh instance whose context takes its settings from this one
         // before initialize runs.
         objpgsp075 = new pgsp075();
         objpgsp075.AV12DatEntrada = aP0_DatEntrada;
         objpgsp075.AV8DataAMD = "" ;
         objpgsp075.context.SetSubmitInitialConfig(context);
         objpgsp075.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp075);
         aP1_DataAMD=this.AV8DataAMD;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp075)stateInfo).executePrivate();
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
         // Year comes first, then month, then day. StringUtil.Str right-aligns each number in a
         // space-padded field, so month 3 and day 5 first give " 3 5" after the four-digit year.
         AV8DataAMD = StringUtil.Str( (decimal)(AV9Ano), 4, 0) + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + StringUtil.Str( (decimal)(AV11Dia), 2, 0);
         // Every padding space becomes "0", so " 3 5" turns into "0305". A year below 1000 is
         // padded the same way, and the result is always eight characters.
         AV8DataAMD = StringUtil.StringReplace( AV8DataAMD, " ", "0");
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
      private string AV8DataAMD ;
      private DateTime AV12DatEntrada ;
      private string aP1_DataAMD ;
   }

}
