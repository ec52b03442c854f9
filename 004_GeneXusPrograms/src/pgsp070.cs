/*
 * Turns a date into a ten-character day/month/year text with zero padding. execute stores the date
 * and runs executePrivate, which splits the date into day, month and year and formats each part;
 * the text comes back through the out argument. executeUdp returns the same text, and
 * executeSubmit runs the work on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public class pgsp070 : GXProcedure
   {
      public pgsp070( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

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
         objpgsp070 = new pgsp070();
         objpgsp070.AV12DatEntrada = aP0_DatEntrada;
         objpgsp070.AV8DatChar10 = "" ;
         objpgsp070.context.SetSubmitInitialConfig(context);
         objpgsp070.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp070);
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
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
         AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
         AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
         // StringUtil.Str pads each part on the left with spaces up to its width, so day 5, month
         // 3 and year 987 give " 5/ 3/ 987".
         AV8DatChar10 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV9Ano), 4, 0);
         // Replacing those spaces with zeros gives "05/03/0987"; no other spaces can appear,
         // because each part is a whole number with no sign.
         AV8DatChar10 = StringUtil.StringReplace( AV8DatChar10, " ", "0");
         cleanup();
      }

      /// <summary>
      /// executePrivate calls this as its last step, so each run closes the connections of any
      /// context it created itself.
      /// </summary>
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
      /// Only the error code is reset here; execute has already set the output field to empty
      /// before this runs.
      /// </summary>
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
