/*
 * Converts a six-character day-month-year text into a date. `execute` returns the date through an
 * out parameter, `executeUdp` returns it directly, and `executeSubmit` runs the conversion on a
 * thread-pool thread. No data store is opened, so `initialize` only clears the error code before
 * `executePrivate` parses the text and calls `cleanup`.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public class pgsp084 : GXProcedure
   {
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

      public pgsp084( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp084( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_DatChrDDMMAA ,
                           out DateTime aP1_DatRetorno )
      {
         this.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
         // The output starts at `DateTime.MinValue` and changes only when `executePrivate` runs.
         this.AV12DatRetorno = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DatRetorno=this.AV12DatRetorno;
      }

      public DateTime executeUdp( string aP0_DatChrDDMMAA )
      {
         execute(aP0_DatChrDDMMAA, out aP1_DatRetorno);
         return AV12DatRetorno ;
      }

      public void executeSubmit( string aP0_DatChrDDMMAA ,
                                 out DateTime aP1_DatRetorno )
      {
         pgsp084 objpgsp084;
         objpgsp084 = new pgsp084();
         objpgsp084.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
         objpgsp084.AV12DatRetorno = DateTime.MinValue ;
         objpgsp084.context.SetSubmitInitialConfig(context);
         objpgsp084.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp084);
         aP1_DatRetorno=this.AV12DatRetorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp084)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Positions are 1-based: characters 1–2 give the day, 3–4 the month and 5–6 the year. For
         // example, "150324" gives day 15 and month 3.
         AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 1, 2), "."));
         AV10Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 3, 2), "."));
         // The two year digits are always added to 2000. So "150324" gives 2000 + 24 = 2024, and
         // year digits "99" give 2099, not 1999.
         AV9Ano = (short)(2000+NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 5, 2), "."));
         // Year, month and day are passed in that order to build the date.
         AV12DatRetorno = context.localUtil.YMDToD( AV9Ano, AV10Mes, AV11Dia);
         cleanup();
      }

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private string AV8DatChrDDMMAA ;
      private DateTime aP1_DatRetorno ;
      private DateTime AV12DatRetorno ;
   }

}
