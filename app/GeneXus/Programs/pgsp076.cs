/*
 * Turns a whole number into text laid out as two, three, three, four and two digits joined by ".",
 * ".", "/" and "-", with leading zeros. execute stores the input, clears the result and working
 * fields with initialize, then runs executePrivate, which pads the number, reads each digit, joins
 * the parts and calls cleanup. executeSubmit runs the same steps on a new instance on the thread
 * pool, and executeUdp wraps execute to return the text.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Formats a numeric company tax number as "NN.NNN.NNN/NNNN-NN", padding with leading zeros up
   /// to 14 digits.
   /// </summary>
   public class pgsp076 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it makes and owns a new context and loads its data stores, and
      /// IsMain set to true lets cleanup close that context's connections.
      /// </summary>
      public pgsp076( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain set to
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pgsp076( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The call order matters, because initialize resets the working fields and Gx_err before
      /// executePrivate builds the result, and the output is read only after that run has finished.
      /// </summary>
      public void execute( long aP0_NroCnpjNum ,
                           out string aP1_NroCnpjEditado )
      {
         this.AV13NroCnpjNum = aP0_NroCnpjNum;
         this.AV14NroCnpjEditado = "" ;
         initialize();
         executePrivate();
         aP1_NroCnpjEditado=this.AV14NroCnpjEditado;
      }

      /// <summary>
      /// The out value lands in the unused field aP1_NroCnpjEditado, and the return value is read
      /// back from AV14NroCnpjEditado, which execute filled.
      /// </summary>
      public string executeUdp( long aP0_NroCnpjNum )
      {
         execute(aP0_NroCnpjNum, out aP1_NroCnpjEditado);
         return AV14NroCnpjEditado ;
      }

      /// <summary>
      /// A fresh instance gets its own context set up from this one and is queued with the caller's
      /// culture, so the formatting runs asynchronously on another thread.
      /// </summary>
      public void executeSubmit( long aP0_NroCnpjNum ,
                                 out string aP1_NroCnpjEditado )
      {
         pgsp076 objpgsp076;
         objpgsp076 = new pgsp076();
         objpgsp076.AV13NroCnpjNum = aP0_NroCnpjNum;
         objpgsp076.AV14NroCnpjEditado = "" ;
         objpgsp076.context.SetSubmitInitialConfig(context);
         objpgsp076.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp076);
         aP1_NroCnpjEditado=this.AV14NroCnpjEditado;
      }

      /// <summary>
      /// Catching here matters because an exception that escapes a thread-pool work item ends the
      /// process, so any failure is written to the event log instead.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp076)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Str with width 15 right-aligns the number with leading spaces; position 1 is skipped,
         // and positions 2 to 15 hold up to 14 digits.
         AV15Chr15Aux = StringUtil.Str( (decimal)(AV13NroCnpjNum), 15, 0);
         // Val of a space gives 0, so each blank leading position becomes "0". Example: 191
         // becomes "00.000.000/0001-91".
         AV16Caracter01 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 2, 1), "."), 1, 0);
         // Example: 12345678000195 becomes " 12345678000195", so positions 2 to 15 give
         // 1,2,3,4,5,6,7,8,0,0,0,1,9,5 and the result is "12.345.678/0001-95".
         AV17Caracter02 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 3, 1), "."), 1, 0);
         AV18Caracter03 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 4, 1), "."), 1, 0);
         AV19Caracter04 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 5, 1), "."), 1, 0);
         AV20Caracter05 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 6, 1), "."), 1, 0);
         AV24Caracter06 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 7, 1), "."), 1, 0);
         AV21Caracter07 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 8, 1), "."), 1, 0);
         AV22Caracter08 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 9, 1), "."), 1, 0);
         AV23Caracter09 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 10, 1), "."), 1, 0);
         AV25Caracter10 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 11, 1), "."), 1, 0);
         AV26Caracter11 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 12, 1), "."), 1, 0);
         AV27Caracter12 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 13, 1), "."), 1, 0);
         AV28Caracter13 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 14, 1), "."), 1, 0);
         AV29Caracter14 = StringUtil.Str( NumberUtil.Val( StringUtil.Substring( AV15Chr15Aux, 15, 1), "."), 1, 0);
         // The parts are joined as 2, 3, 3, 4 and 2 digits; a value with more than 14 digits does
         // not fit in the 15-wide text, so its result is not a valid layout.
         AV14NroCnpjEditado = AV16Caracter01 + AV17Caracter02 + "." + AV18Caracter03 + AV19Caracter04 + AV20Caracter05 + "." + AV24Caracter06 + AV21Caracter07 + AV22Caracter08 + "/" + AV23Caracter09 + AV25Caracter10 + AV26Caracter11 + AV27Caracter12 + "-" + AV28Caracter13 + AV29Caracter14;
         // Both the direct and the queued runs end here, so cleanup happens once per formatting.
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
      /// Clearing every part matters when an instance is reused, because otherwise text from a
      /// previous number would remain in the parts.
      /// </summary>
      public override void initialize( )
      {
         AV15Chr15Aux = "" ;
         AV16Caracter01 = "" ;
         AV17Caracter02 = "" ;
         AV18Caracter03 = "" ;
         AV19Caracter04 = "" ;
         AV20Caracter05 = "" ;
         AV24Caracter06 = "" ;
         AV21Caracter07 = "" ;
         AV22Caracter08 = "" ;
         AV23Caracter09 = "" ;
         AV25Caracter10 = "" ;
         AV26Caracter11 = "" ;
         AV27Caracter12 = "" ;
         AV28Caracter13 = "" ;
         AV29Caracter14 = "" ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input number set by execute or executeSubmit before executePrivate reads it.
      /// </summary>
      private long AV13NroCnpjNum ;
      /// <summary>
      /// Formatted result, starting as "" and holding the joined digits after executePrivate.
      /// </summary>
      private string AV14NroCnpjEditado ;
      private string AV15Chr15Aux ;
      private string AV16Caracter01 ;
      private string AV17Caracter02 ;
      private string AV18Caracter03 ;
      private string AV19Caracter04 ;
      private string AV20Caracter05 ;
      private string AV24Caracter06 ;
      private string AV21Caracter07 ;
      private string AV22Caracter08 ;
      private string AV23Caracter09 ;
      private string AV25Caracter10 ;
      private string AV26Caracter11 ;
      private string AV27Caracter12 ;
      private string AV28Caracter13 ;
      private string AV29Caracter14 ;
      private string aP1_NroCnpjEditado ;
   }

}
