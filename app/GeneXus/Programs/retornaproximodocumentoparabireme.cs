/*
 * The number passed in by reference is both the starting point and the result. executePrivate
 * saves it as the base, clears the result to 0, and opens cursor P01ND2 with that base. It keeps
 * the DocNro of the first row the cursor returns and stops, and cleanup then closes connections
 * only for a top-level instance.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Takes the last document number handled and returns the next document to export (the lowest
   /// DocNro above it). 0 when there is none, which ends the harvest of the OAI-PMH batch.
   /// </summary>
   public class retornaproximodocumentoparabireme : GXProcedure
   {
      public retornaproximodocumentoparabireme( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaproximodocumentoparabireme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref int aP0_DocNro )
      {
         this.AV8DocNro = aP0_DocNro;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
      }

      void executePrivate( )
      {
         // The base must be saved before the shared field is cleared, because the cursor is run
         // with the caller's value.
         AV9DocNroBase = AV8DocNro;
         // Clearing first means that when no row comes back the caller receives 0.
         AV8DocNro = 0;
         /* Using cursor P01ND2 */
         pr_default.execute(0, new Object[] {AV9DocNroBase});
         // Status 101 means no row, so the body is skipped and the result stays 0. Otherwise the
         // break keeps just the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01ND2_A5DocNro[0];
            AV8DocNro = A5DocNro;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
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
         // A one-element buffer that the provider fills with each fetched row. It has to exist
         // before the provider is built, because the provider binds this exact array.
         P01ND2_A5DocNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new retornaproximodocumentoparabireme__default(),
            new Object[][] {
               new Object[] {
               P01ND2_A5DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int aP0_DocNro ;
      private int AV9DocNroBase ;
      private int A5DocNro ;
      private int[] P01ND2_A5DocNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }


}
