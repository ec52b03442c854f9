/*
 * Turns a date-time into its calendar date by splitting the input into year, month and day and
 * rebuilding a date from them, which drops any time of day. execute and executeUdp run the work
 * inline: they store the input in AV11DthEntrada, reset the result to DateTime.MinValue, call
 * initialize and then call executePrivate. executeSubmit queues a fresh instance on a pool thread
 * instead. The result is held in AV14DatRetorno until the out parameter or the return value is set
 * from it.
 */
using System;
using Microsoft.VisualBasic;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pgsp168 : GXProcedure
   {
      public pgsp168( )
      {
         // This constructor creates its own context, so IsMain is true and cleanup closes its
         // connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp168( IGxContext context )
      {
         // A context passed in by the caller stays open after the run, because IsMain is false.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

		public DateTime executeUdp( DateTime aP0_DthEntrada )
      {
         execute(aP0_DthEntrada, out aP1_DatRetorno);
         return AV14DatRetorno ;
      }

      public void executeSubmit( DateTime aP0_DthEntrada ,
                                 out DateTime aP1_DatRetorno )
      {
         pgsp168 objpgsp168;
         objpgsp168 = new pgsp168();
         objpgsp168.AV11DthEntrada = aP0_DthEntrada;
         objpgsp168.AV14DatRetorno = DateTime.MinValue ;
         objpgsp168.context.SetSubmitInitialConfig(context);
         objpgsp168.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp168);
         aP1_DatRetorno=this.AV14DatRetorno;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp168)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      public void execute( DateTime aP0_DthEntrada ,
                           out DateTime aP1_DatRetorno )
      {
         this.AV11DthEntrada = aP0_DthEntrada;
         this.AV14DatRetorno = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DatRetorno=this.AV14DatRetorno;
      }

      private void executePrivate( )
      {
         // Each part is narrowed to short; this is safe because a DateTime year never exceeds
         // 9999, so every part fits.
         AV8Ano = (short)(DateTimeUtil.Year( AV11DthEntrada));
         AV9Mes = (short)(DateTimeUtil.Month( AV11DthEntrada));
         AV10Dia = (short)(DateTimeUtil.Day( AV11DthEntrada));
         // Only year, month and day reach YMDToD, so an input at 14:30 comes back as the same day
         // with no time part.
         AV14DatRetorno = context.localUtil.YMDToD( AV8Ano, AV9Mes, AV10Dia);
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

      private short AV8Ano ;
      private short AV9Mes ;
      private short AV10Dia ;
      private DateTime AV11DthEntrada ;
      private DateTime AV14DatRetorno ;
      private DateTime aP1_DatRetorno ;
   }

}
