/*
 * Turns a date held as an eight-character year-month-day string into a DateTime. executePrivate
 * cuts the string into its year, month and day parts, converts each with NumberUtil.Val, and
 * builds the date with the context's YMDToD. There is no database access, so initialize only
 * resets the error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pgsp220 : GXProcedure
   {

      /// <summary>
      /// Standalone constructor; IsMain lets cleanup close the connections of the context created
      /// here.
      /// </summary>
      public pgsp220( )
      {
         context = (IGxContext) new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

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

      /// <summary>
      /// Returns the parsed date directly; the out parameter is written to a field of this
      /// instance.
      /// </summary>
      public DateTime executeUdp( string aP0_DataAMD )
      {
         execute(aP0_DataAMD, out aP1_DatRetorno);
         return AV10DatRetorno ;
      }

      /// <summary>
      /// Runs the conversion on a fresh instance on a pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( string aP0_DataAMD ,
                                 out DateTime aP1_DatRetorno )
      {
         pgsp220 objpgsp220;
         objpgsp220 = new pgsp220();
         objpgsp220.AV9DataAMD = aP0_DataAMD;
         objpgsp220.AV10DatRetorno = DateTime.MinValue ;
         objpgsp220.context.SetSubmitInitialConfig(context);
         objpgsp220.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpgsp220));
         aP1_DatRetorno=this.AV10DatRetorno;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pgsp220)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Substring positions start at 1: characters 1 to 4 give the year, 5 to 6 the month and 7
         // to 8 the day, and each part is read with "." as the decimal separator.
         AV8Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 1, 4), "."));
         AV12Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 5, 2), "."));
         AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DataAMD, 7, 2), "."));
         AV10DatRetorno = context.localUtil.YMDToD( AV8Ano, AV12Mes, AV11Dia);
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

      private short AV8Ano ;
      private short AV12Mes ;
      private short AV11Dia ;
      private string AV9DataAMD ;
      private DateTime AV10DatRetorno ;
      private DateTime aP1_DatRetorno ;
   }

}
