/*
 * Converts a date into a six-character year-month-day string with two digits per part, which
 * execute returns through its out parameter. execute, executeUdp and executeSubmit each load the
 * date into a field, call initialize and then run executePrivate. executePrivate builds the string
 * and ends by calling cleanup. executeSubmit does the same work on a new instance that it queues
 * to the thread pool.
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
   public class pgsp087 : GXProcedure
   {
      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private string AV8DataAMD ;
      private DateTime AV12DatEntrada ;
      private string aP1_DataAMD ;

      public pgsp087( )
      {
         // The parameterless constructor creates its own context and marks the run as main, so
         // cleanup closes that context's connections. The other constructor shares the caller's
         // context and leaves its connections open.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp087( IGxContext context )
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
         pgsp087 objpgsp087;
         objpgsp087 = new pgsp087();
         objpgsp087.AV12DatEntrada = aP0_DatEntrada;
         objpgsp087.AV8DataAMD = "" ;
         objpgsp087.context.SetSubmitInitialConfig(context);
         objpgsp087.initialize();
         // The queued instance runs on a context seeded from this one. Exceptions from that run
         // are written to the event log and do not reach the caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp087);
         aP1_DataAMD=this.AV8DataAMD;
      }

      private void executePrivateCatch( object stateInfo )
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
         // Str pads each number to a fixed width with leading spaces, and Substring keeps the last
         // two digits of the year. For 7 March 2024 this gives "24" + " 3" + " 7", which the next
         // line turns into "240307".
         AV8DataAMD = StringUtil.Substring( StringUtil.Str( (decimal)(AV9Ano), 4, 0), 3, 2) + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + StringUtil.Str( (decimal)(AV11Dia), 2, 0);
         // Replacing spaces with zeros is what gives a single-digit month or day its leading zero.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
