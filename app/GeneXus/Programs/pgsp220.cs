/*
 * Turns an eight-character year-month-day text into a DateTime by reading fixed character
 * positions and passing the three numbers to the context's date builder. execute and executeUdp
 * store the input, reset the result to DateTime.MinValue, run initialize and then executePrivate,
 * and hand back the date. executeSubmit runs the same work on a pool thread from a fresh instance.
 */
using System;
using System.Threading;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Razor;
using GeneXus.Secure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Converts text of the form YYYYMMDD into a date. It is not the inverse of pgsp087, which
   /// produces only six characters.
   /// </summary>
   public class pgsp220 : GXProcedure
   {
      /// <summary>
      /// Parsed year, month and day. A short is wide enough for a four-digit year.
      /// </summary>
      private short AV8Ano ;
      private short AV12Mes ;
      private short AV11Dia ;
      private string AV9DataAMD ;
      /// <summary>
      /// Result date. Each entry point resets it to DateTime.MinValue before parsing starts.
      /// </summary>
      private DateTime AV10DatRetorno ;
      /// <summary>
      /// Serves only as the out target when executeUdp calls execute; the value is returned from
      /// AV10DatRetorno.
      /// </summary>
      private DateTime aP1_DatRetorno ;

      public pgsp220( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps cleanup from closing that context's
      /// connections.
      /// </summary>
      public pgsp220( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_DataAMD ,
                           out DateTime aP1_DatRetorno )
      {
         this.AV9DataAMD = aP0_DataAMD;
         this.AV10DatRetorno = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DatRetorno=this.AV10DatRetorno;
      }

      public DateTime executeUdp( string aP0_DataAMD )
      {
         execute(aP0_DataAMD, out aP1_DatRetorno);
         return AV10DatRetorno ;
      }

      public void executeSubmit( string aP0_DataAMD ,
                                 out DateTime aP1_DatRetorno )
      {
         pgsp220 objpgsp220;
         objpgsp220 = new pgsp220();
         objpgsp220.AV9DataAMD = aP0_DataAMD;
         objpgsp220.AV10DatRetorno = DateTime.MinValue ;
         objpgsp220.context.SetSubmitInitialConfig(context);
         objpgsp220.initialize();
         // The queued instance has its own fields, so the out value below is this instance's date,
         // never the background result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp220);
         aP1_DatRetorno=this.AV10DatRetorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp220)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are only logged to the event log, so the caller
            // sees no failure.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Substrings are 1-based. For example, "20240305" gives year 2024, month 3 and day 5. A
         // six-character YYMMDD input would put the wrong digits in each part.
         AV8Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 1, 4), "."));
         AV12Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 5, 2), "."));
         AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 7, 2), "."));
         // The result of an impossible combination, such as month 13, depends on YMDToD and is not
         // checked here.
         AV10DatRetorno = context.localUtil.YMDToD( (int)(AV8Ano), (int)(AV12Mes), (int)(AV11Dia));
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
      /// No cursor is used here, so no data-store provider is built and only the error code is
      /// reset.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
