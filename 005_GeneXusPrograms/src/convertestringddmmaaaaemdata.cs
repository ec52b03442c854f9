/*
 * Turns an eight-character day-month-year text into a DateTime. It cuts out the two-digit day, the
 * two-digit month and the four-digit year by position, parses each as a number and combines them
 * with the context's local date utilities. Callers use execute (result in an out parameter),
 * executeUdp (result returned) or executeSubmit (run on a background thread). Each of these sets
 * the input field, resets the result to DateTime.MinValue and calls initialize before
 * executePrivate parses and cleans up.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class convertestringddmmaaaaemdata : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks itself as main, so
      /// cleanup will close that context's connections.
      /// </summary>
      public convertestringddmmaaaaemdata( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Embedded use: shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public convertestringddmmaaaaemdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_DatChrDDMMAAAA ,
                           out DateTime aP1_DatRetorno )
      {
         this.AV8DatChrDDMMAAAA = aP0_DatChrDDMMAAAA;
         this.AV12DatRetorno = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DatRetorno=this.AV12DatRetorno;
      }

      public DateTime executeUdp( string aP0_DatChrDDMMAAAA )
      {
         // The out value lands in a private field; only the instance field it came from is
         // returned.
         execute(aP0_DatChrDDMMAAAA, out aP1_DatRetorno);
         return AV12DatRetorno ;
      }

      public void executeSubmit( string aP0_DatChrDDMMAAAA ,
                                 out DateTime aP1_DatRetorno )
      {
         convertestringddmmaaaaemdata objconvertestringddmmaaaaemdata;
         objconvertestringddmmaaaaemdata = new convertestringddmmaaaaemdata();
         objconvertestringddmmaaaaemdata.AV8DatChrDDMMAAAA = aP0_DatChrDDMMAAAA;
         objconvertestringddmmaaaaemdata.AV12DatRetorno = DateTime.MinValue ;
         objconvertestringddmmaaaaemdata.context.SetSubmitInitialConfig(context);
         objconvertestringddmmaaaaemdata.initialize();
         // Runs the separately prepared instance on a pool thread with the caller's culture,
         // passing it as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objconvertestringddmmaaaaemdata);
         aP1_DatRetorno=this.AV12DatRetorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((convertestringddmmaaaaemdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Positions are 1-based: characters 1–2 give the day, 3–4 the month and 5–8 the year.
         // Each is parsed with '.' as the decimal separator and narrowed to short, so a leading
         // '07' gives day 7.
         AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 1, 2), "."));
         AV10Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 3, 2), "."));
         AV9Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 5, 4), "."));
         AV12DatRetorno = context.localUtil.YMDToD( (int)(AV9Ano), (int)(AV10Mes), (int)(AV11Dia));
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

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private string AV8DatChrDDMMAAAA ;
      private DateTime AV12DatRetorno ;
      private DateTime aP1_DatRetorno ;
   }

}
