/*
 * Turns a date into a six-character year-month-day string made of the last two digits of the year,
 * then the two-digit month and day. Callers run it synchronously through execute or executeUdp, or
 * queue it on the thread pool through executeSubmit. Each path sets the input field, calls
 * initialize and then executePrivate, which formats the value and calls cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Threading;
using System.Web.Security;
using Encrypt = GeneXus.Encryption.GXEncryption;
using Decrypt = GeneXus.Encryption.GXDecryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pgsp087 : GXProcedure
   {
      public pgsp087( )
      {
         // The parameterless constructor builds and owns its own context, so IsMain is true and
         // cleanup later closes that context's connections.
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp087( IGxContext context )
      {
         // Shares the caller's context, and IsMain false keeps cleanup from closing connections
         // the caller still uses.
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
         pgsp087 objpgsp087;
         objpgsp087 = new pgsp087();
         objpgsp087.AV12DatEntrada = aP0_DatEntrada;
         objpgsp087.AV8DataAMD = "" ;
         objpgsp087.context.SetSubmitInitialConfig(context);
         objpgsp087.initialize();
         // The new instance, not this one, runs on a pool thread, and exceptions are written to
         // the event log instead of reaching the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp087);
         aP1_DataAMD=this.AV8DataAMD;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp087)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
         AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
         AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
         // For 5 March 2024 the year gives "2024" and characters 3 to 4 give "24". Month and day
         // are right-aligned in two characters as " 3" and " 5", so the concatenation is "24 3 5".
         AV8DataAMD = StringUtil.Substring( StringUtil.Str( (decimal)(AV9Ano), 4, 0), 3, 2) + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + StringUtil.Str( (decimal)(AV11Dia), 2, 0);
         // Padding spaces become zeros, turning "24 3 5" into "240305".
         AV8DataAMD = StringUtil.StringReplace( AV8DataAMD, " ", "0");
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
         /* Clear out parameters whose values could be changed by business logic or sdt methods. */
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
