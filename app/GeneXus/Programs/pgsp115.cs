/*
 * Keeps the input characters at odd positions 1, 3, 5 and so on and drops the rest, which reverses
 * the two-characters-per-source layout that pgsp114 produces. The result is returned through the
 * second ref parameter, and the first returns as given.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Storage;
   public class pgsp115 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context, whose connections cleanup closes.
      /// </summary>
      public pgsp115( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps its connections open at cleanup.
      /// </summary>
      public pgsp115( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies in, runs the extraction and copies out; the kept characters arrive in aP1_PalSaida.
      /// </summary>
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

      /// <summary>
      /// Queues the extraction on a new instance; the ref parameters are assigned before that work
      /// runs.
      /// </summary>
      public void executeSubmit( ref string aP0_Pal_IN ,
                                 ref string aP1_PalSaida )
      {
         pgsp115 objpgsp115;
         objpgsp115 = new pgsp115();
         objpgsp115.AV16Pal_IN = aP0_Pal_IN;
         objpgsp115.AV9PalSaida = aP1_PalSaida;
         objpgsp115.context.SetSubmitInitialConfig(context);
         objpgsp115.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp115);
         aP0_Pal_IN=this.AV16Pal_IN;
         aP1_PalSaida=this.AV9PalSaida;
      }

      private void executePrivateCatch( Object stateInfo )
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
         // Starts empty, so the value passed in for the output plays no part.
         AV9PalSaida = "";
         AV10Tamanho = (short)(StringUtil.Len( AV16Pal_IN));
         AV11I = 1;
         // Steps through the input by 2: "aFbF" visits positions 1 and 3 and yields "ab".
         while ( AV11I <= AV10Tamanho )
         {
            // The prefix length i-1 is never below the current output length, which grows by one
            // per pass. So the whole output built so far is kept and one character is appended.
            AV14I2 = (short)(AV11I-1);
            AV9PalSaida = StringUtil.Substring( AV9PalSaida, 1, AV14I2) + StringUtil.Substring( AV16Pal_IN, AV11I, 1);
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
