/*
 * Builds a string from the characters at odd 1-based positions of the input, e.g. "ABCDE" gives
 * "ACE". execute copies both ref parameters in, runs executePrivate and copies them back.
 * executeUdp returns only the result, and executeSubmit queues the work on a fresh instance in the
 * thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp115 : GXProcedure
   {
      public pgsp115( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_Pal_IN ,
                           ref string aP1_PalSaida )
      {
         this.AV16Pal_IN = aP0_Pal_IN;
         this.AV9PalSaida = aP1_PalSaida;
         initialize();
         executePrivate();
         aP0_Pal_IN=this.AV16Pal_IN;
         aP1_PalSaida=this.AV9PalSaida;
      }

      public string executeUdp( ref string aP0_Pal_IN )
      {
         execute(ref aP0_Pal_IN, ref aP1_PalSaida);
         return AV9PalSaida ;
      }

      public void executeSubmit( ref string aP0_Pal_IN ,
                                 ref string aP1_PalSaida )
      {
         pgsp115 objpgsp115;
         objpgsp115 = new pgsp115();
         objpgsp115.AV16Pal_IN = aP0_Pal_IN;
         objpgsp115.AV9PalSaida = aP1_PalSaida;
         objpgsp115.context.SetSubmitInitialConfig(context);
         objpgsp115.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp115);
         aP0_Pal_IN=this.AV16Pal_IN;
         aP1_PalSaida=this.AV9PalSaida;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp115)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The output starts empty, so any value the caller passed in aP1_PalSaida is discarded.
         AV9PalSaida = "";
         AV10Tamanho = (short)(StringUtil.Len( AV16Pal_IN));
         AV11I = 1;
         while ( AV11I <= AV10Tamanho )
         {
            // AV14I2 is I-1, which is never less than the current output length, so the prefix
            // keeps all output built so far before one input character is appended. For "ABCDE",
            // I=1 gives "A", I=3 gives "AC" and I=5 gives "ACE".
            AV14I2 = (short)(AV11I-1);
            AV9PalSaida = StringUtil.Substring( AV9PalSaida, 1, (int)(AV14I2)) + StringUtil.Substring( AV16Pal_IN, (int)(AV11I), 1);
            // A step of 2 skips the even positions; an empty input never enters the loop and
            // leaves the result empty.
            AV11I = (short)(AV11I+2);
         }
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

      private short AV10Tamanho ;
      private short AV11I ;
      private short AV14I2 ;
      private string AV16Pal_IN ;
      private string AV9PalSaida ;
      private string aP0_Pal_IN ;
      private string aP1_PalSaida ;
   }

}
