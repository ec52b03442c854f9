/*
 * Reads the settings row of an integration type and returns its IaeCampo1L text, using the helper
 * in retornacampolivredeservidor__default. initialize empties the output and registers the
 * one-slot result array. executePrivate runs cursor 0 with the type, copies the value when a row
 * comes back, closes the cursor and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives back the first free field (IaeCampo1L) of the settings of an integration type (IntegracaoKohaErp); empty when the type has no settings.
   /// </summary>
   public class retornacampolivredeservidor : GXProcedure
   {
      public retornacampolivredeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacampolivredeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The type is passed by ref and returned as given; the text comes back empty when no row
      /// matches.
      /// </summary>
      public void execute( ref short aP0_IaeTipInte ,
                           out string aP1_IaeCampo1Livre )
      {
         this.AV8IaeTipInte = aP0_IaeTipInte;
         this.AV9IaeCampo1Livre = "" ;
         initialize();
         executePrivate();
         aP0_IaeTipInte=this.AV8IaeTipInte;
         aP1_IaeCampo1Livre=this.AV9IaeCampo1Livre;
      }

      void executePrivate( )
      {
         /* Using cursor P00W42 */
         pr_default.execute(0, new Object[] {AV8IaeTipInte});
         // Status 101 means no row; the output then stays as initialize left it.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9IaeCampo1Livre = P00W42_A1076IaeCampo1L[0];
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
         AV9IaeCampo1Livre = "";
         P00W42_A1076IaeCampo1L = new string[] {""} ;
         // The array passed here is the one getResults writes as buf[0].
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornacampolivredeservidor__default(),
            new Object[][] {
                new Object[] {P00W42_A1076IaeCampo1L}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8IaeTipInte ;
      private string AV9IaeCampo1Livre ;
      private IDataStoreProvider pr_default ;
      private string[] P00W42_A1076IaeCampo1L ;
   }
}
