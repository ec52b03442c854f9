/*
 * Fetches the text held under the key "PATH-I2709" by passing that key to pgsp019, then trims it
 * before handing it back. execute blanks the output and runs initialize before executePrivate, and
 * executePrivate calls cleanup itself. So by the time execute copies the field into its out
 * parameter, cleanup has already run, and when IsMain is set it has closed the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns setting PATH-I2709, the folder where ISO 2709 exchange files are written.
   /// </summary>
   public class pgsp190 : GXProcedure
   {
      public pgsp190( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp190( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_CfgValConteudo )
      {
         this.AV9CfgValConteudo = "";
         initialize();
         executePrivate();
         aP0_CfgValConteudo=this.AV9CfgValConteudo;
      }

      void executePrivate( )
      {
         GXt_char1 = "PATH-I2709";
         // C# needs a variable for a ref argument, so the key is placed in GXt_char1 rather than
         // passed as a literal.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         AV9CfgValConteudo = StringUtil.Trim( AV9CfgValConteudo) ;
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
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9CfgValConteudo ;
      private string GXt_char1 ;
   }


}
